using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// This embedded Selection interface declares no members, since none is called.
	/// </summary>
	[Guid("00020975-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[ComImport]
	public interface Selection
	{
	}
}
