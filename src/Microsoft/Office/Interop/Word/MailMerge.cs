/*
 * Gives MsWord the mail-merge object of a document. The expected order is to call OpenDataSource,
 * then set Destination, then call Execute. DoMsWordMerge runs all three steps, while the two DoNew
 * methods stop after attaching the data source.
 */
using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
	[Guid("00020920-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[ComImport]
	public interface MailMerge
	{
		/// <summary>
		/// The setter and getter share DispId 3 because they are the put and get of one dispatch
		/// property. The destination must be set before Execute runs.
		/// </summary>
		WdMailMergeDestination Destination { [DispId(3)] [param: In] set; [DispId(3)] get; }

		/// <summary>
		/// MsWord passes false for Pause.
		/// </summary>
		[DispId(105)]
		void Execute([In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Pause);

		/// <summary>
		/// Name is the only required argument and is passed by value as a string. Every other
		/// argument is a by-ref VARIANT.
		/// </summary>
		[DispId(112)]
		void OpenDataSource([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Format, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object ConfirmConversions, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object ReadOnly, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object LinkToSource, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object PasswordDocument, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object PasswordTemplate, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Revert, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object WritePasswordDocument, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object WritePasswordTemplate, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Connection, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object SQLStatement, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object SQLStatement1, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object OpenExclusive, [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object SubType);
	}
}
