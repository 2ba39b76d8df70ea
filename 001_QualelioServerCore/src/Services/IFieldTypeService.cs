/*
 * Lists, creates, saves, deletes and restores field types. CreateNewInstance takes a name, a
 * database type, a type string and a React component.
 */
namespace Qualelio.Server.Core.Services;

using System;
using System.Collections.Generic;
using Models;

public interface IFieldTypeService {

	bool Exists(Guid id);
	IReadOnlyList<IFieldType> GetList();

	IFieldType Get(Guid id);

	IFieldType 
		CreateNewInstance (string name, string dbType, string type, string reactComponent);

	void Save(IFieldType type);

	void Delete(Guid typeId);
	void Restore(Guid typeId);
}
