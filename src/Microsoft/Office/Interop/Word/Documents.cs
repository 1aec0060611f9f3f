/*
 * Declares the COM collection of Word documents that MsWord uses either to open an existing main
 * document or to start a blank one. Each call is dispatched by the DispId on its method. Every
 * VARIANT argument is passed by ref, so callers must hold even skipped arguments in object
 * variables set to Missing.Value.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
	[TypeIdentifier]
	[Guid("0002096C-0000-0000-C000-000000000046")]
	[DefaultMember("Item")]
	[ComImport]
	public interface Documents : IEnumerable
	{
		/// <summary>
		/// Arguments are matched by position, so ReadOnly must be the third. MsWord passes true
		/// there and Missing.Value for every other optional argument.
		/// </summary>
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Document Open([In][MarshalAs(UnmanagedType.Struct)] ref object FileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object ConfirmConversions, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object ReadOnly, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object PasswordDocument, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object PasswordTemplate, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Revert, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object WritePasswordDocument, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object WritePasswordTemplate, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Format, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Encoding, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Visible, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object OpenAndRepair, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object DocumentDirection, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object NoEncodingDialog, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object XMLTransform);
		/// <summary>
		/// All four arguments are optional. MsWord passes Missing.Value for each one to get a plain
		/// new document.
		/// </summary>
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Document Add([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Template, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object NewTemplate, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object DocumentType, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Visible);
	}
}
