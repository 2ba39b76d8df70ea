/*
 * Action entry with display flags, attached data, an image, a required permission, and child
 * actions forming a tree.
 */
namespace Qualelio.Server.Core.Models;

public interface IActionItem
{
	string Code { get; }
	string Text { get; }
	bool IsConfirm { get; }
	bool IsShowAfterAction { get; }
	bool IsShowProgress { get; }
	bool Context { get; }
	bool Addon { get; }
	IFieldValueList Data { get; }
	
	IReadOnlyList<IActionItem> ChildList { get; }
	
	string Image { get; }
	string Permission { get; }
}
