/*
 * Values for MailMerge.Destination. They cross COM as integers. MsWord uses only
 * wdSendToNewDocument (0).
 */
using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Word
{
	[TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdMailMergeDestination")]
	[Guid("EF1C5FC6-1180-3B71-B879-33355000E318")]
	public enum WdMailMergeDestination
	{
		wdSendToNewDocument = 0,
		wdSendToPrinter = 1,
		wdSendToEmail = 2,
		wdSendToFax = 3
	}
}
