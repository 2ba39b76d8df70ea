/*
 * Finds fields by id or internal name, lists them per list and content type, creates and saves
 * them, and adds or deletes them globally or for one content type.
 */
namespace Qualelio.Server.Core.Services;

using System;
using System.Collections.Generic;
using Models;

public interface IFieldService {
	bool Exists(Guid id);
	bool Exists(string internalName);

	IField Get(Guid id);
	
	IField Get(string internalName);

	IReadOnlyList<IField> GetList(Guid listId, Guid contentTypeId);

	IField CreateNewInstance(Guid fieldTypeId, string internalName);

	void Add(Guid contentTypeId, Guid fieldId);
	void Save(IField field);

	void Delete(Guid fieldId);

	void Delete(Guid contentTypeId, Guid fieldId);
}
