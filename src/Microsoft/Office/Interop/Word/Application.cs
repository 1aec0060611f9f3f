using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// This embedded Application interface declares only the members this program uses. The
	/// CoClass is the class that new Word.Application() creates.
	/// </summary>
	[Guid("00020970-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[ComImport]
	[CoClass(typeof(ApplicationClass))]
	public interface Application
	{
		Documents Documents
		{
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		bool Visible { [DispId(23)] get; [DispId(23)] [param: In] set; }
	}
}
