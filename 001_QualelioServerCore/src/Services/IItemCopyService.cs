/*
 * Copies items, given as field value lists, under one parent id.
 */
namespace Qualelio.Server.Core.Services;

using System;
using System.Collections.Generic;
using Models;

public interface IItemCopyService
{
	public void Copy(Guid parentId, IReadOnlyList<IFieldValueList> sourceItemList);
}
