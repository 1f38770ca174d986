/*
 * Common base for the DTOs, tracking a DataRowState that starts as Unchanged.
 */
using Torlanex.Core.Models;
using System;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

[Serializable]
public class BaseDTO : SerializableClass
{
    public DataRowState RowState { get; set; } = DataRowState.Unchanged;
}
