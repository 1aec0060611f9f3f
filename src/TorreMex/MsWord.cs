using System;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;

namespace TorreMex
{
    /// <summary>
    /// Static helpers that start a visible instance of Word. Nothing here quits Word, so each call
    /// leaves a running Word window for the user to finish by hand.
    /// </summary>
    public class MsWord
    {
        /// <summary>
        /// Opens WordDocument as the main document, attaches DataSource and merges into a new
        /// document. It returns true once the merge has run; failures show up as exceptions.
        /// </summary>
        public static bool DoMsWordMerge(string WordDocument, string DataSource)
        {
            try
            {
                bool rtn = false;
                Word.Application WordApp;
                Word._Document WordDoc;
                Word.MailMerge MsWordMail;
                // Missing.Value marks an optional COM argument as omitted, so Word uses its own
                // default for that slot.
                object Unknowns = Missing.Value;

                // Create an instance of Word and make it visible.
                object readOnly = true;
                object oFalse = false;

                WordApp = new Word.Application();
                WordApp.Visible = true;

                // Open takes the file name by ref as an object, so the string is boxed into a
                // local first.
                object wdc = WordDocument;

                // Open Document and make it active
                WordDoc = WordApp.Documents.Open(ref wdc,
                    ref Unknowns, ref readOnly, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns,
                    ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns);

                WordDoc.Select();

                MsWordMail = WordDoc.MailMerge;

                MsWordMail.OpenDataSource(DataSource, ref Unknowns, ref Unknowns, ref Unknowns,
                    ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns,
                    ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns);

                // The destination must be set before Execute, because Execute sends output
                // wherever Destination points.
                MsWordMail.Destination = Word.WdMailMergeDestination.wdSendToNewDocument;

                // Pause is false, so the merge runs straight through without stopping for a
                // prompt.
                MsWordMail.Execute(ref oFalse);
                rtn = true;

                // Clearing these locals does not close Word or the documents. The new merge
                // document stays open.
                MsWordMail = null;
                WordDoc = null;
                WordApp = null;
                return rtn;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
 
        /// <summary>
        /// Starts a blank document with DataSource attached, ready for merge fields to be added by
        /// hand. There is no check on DataSource, so an empty or null name goes straight to Word.
        /// It returns true once the data source is attached.
        /// </summary>
        public static bool DoNewMsWordMerge(string DataSource)
        {
            bool rtn = false;
            Word.Application WordApp;
            Word._Document WordDoc;
            Word.MailMerge MsWordMail;
            object Unknowns = Missing.Value;

            // Create an instance of Word and make it visible.
            WordApp = new Word.Application();
            WordApp.Visible = true;

            WordDoc = WordApp.Documents.Add(ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns);
         
            WordDoc.Select();

            MsWordMail = WordDoc.MailMerge;

            MsWordMail.OpenDataSource(DataSource, ref Unknowns, ref Unknowns, ref Unknowns,
                ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns,
                ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns);
            rtn = true;
            return rtn;
        }

        /// <summary>
        /// Same as DoNewMsWordMerge, but an empty DataSource leaves the document without a data
        /// source. A null DataSource throws before anything is attached. It returns true once done.
        /// </summary>
        public static bool DoNewMsWordLabelMerge(string DataSource)
        {
            bool rtn = false;
            Word.Application WordApp;
            Word._Document WordDoc;
            Word.MailMerge MsWordMail;
            object Unknowns = Missing.Value;

            // Create an instance of Word and make it visible.
            WordApp = new Word.Application();
            WordApp.Visible = true;

            WordDoc = WordApp.Documents.Add(ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns);

            WordDoc.Select();

            MsWordMail = WordDoc.MailMerge;

            // With no data source name, the user can pick one in Word later.
            if (DataSource.Length > 0)
            {
                MsWordMail.OpenDataSource(DataSource, ref Unknowns, ref Unknowns, ref Unknowns,
                    ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns,
                    ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns, ref Unknowns);
            }
            rtn = true;
            return rtn;
        }
    }
}
