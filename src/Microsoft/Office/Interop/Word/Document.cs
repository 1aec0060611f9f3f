using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// Documents.Open and Documents.Add return this embedded type. It adds nothing to _Document
	/// and shares its Guid.
	/// </summary>
	[Guid("0002096B-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[ComImport]
	public interface Document : _Document
	{
	}
}
