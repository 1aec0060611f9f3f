/*
 * Document members MsWord needs: Select, called first to make the document active, and MailMerge,
 * read afterwards.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
	[DefaultMember("Name")]
	[TypeIdentifier]
	[Guid("0002096B-0000-0000-C000-000000000046")]
	[ComImport]
	public interface _Document
	{
		MailMerge MailMerge
		{
			[DispId(27)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(65535)]
		void Select();
	}
}
