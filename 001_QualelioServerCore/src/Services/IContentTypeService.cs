/*
 * Manages content types globally or per list. ContentType aliases String, so CreateNewInstance
 * takes a name, and Delete works by id alone or by list and id.
 */
namespace Qualelio.Server.Core.Services;

using Models;
using ContentType = String;

public interface IContentTypeService {
	bool Exists(Guid id);

	IReadOnlyList<IContentType> GetList();
	IReadOnlyList<IContentType> GetList(Guid listId);

	IContentType Get(Guid contentTypeId);

	IContentType CreateNewInstance(ContentType name);
	void Add(Guid listId, Guid contentTypeId);
	void Save(IContentType contentType);

	void Delete(Guid contentTypeId);
	void Delete(Guid listId, Guid contentTypeId);
}
