// Stand-in for Microsoft Word, a host program that does not run here (no Word, no COM). It holds
// only what TorreMex.MsWord calls: documents are plain text files, a data source is a
// comma-separated file whose first line names the fields, and while Visible it writes to standard
// output what Word's window would show.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace Microsoft.Office.Interop.Word
{
	public class ApplicationClass : Application
	{
		public ApplicationClass() { Documents = new DocumentsClass(this); }

		public Documents Documents { get; }
		public bool Visible { get; set; }

		internal void Show(string text)
		{
			if (Visible) Console.WriteLine(text);
		}
	}

	class DocumentsClass : Documents
	{
		internal readonly ApplicationClass App;
		readonly List<Document> documents = new List<Document>();

		internal DocumentsClass(ApplicationClass app) { App = app; }

		public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
		{
			string path = (string)FileName;
			if (!File.Exists(path)) throw new COMException("Word could not find the file " + path);
			return New(Path.GetFileName(path) + (ReadOnly is true ? " (read-only)" : ""), File.ReadAllText(path));
		}

		public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
		{
			// Template and the other arguments are ignored, so the new document is always empty
			// text, whereas Word bases it on the named template.
			return New(null, "");
		}

		internal Document New(string name, string text)
		{
			var document = new DocumentClass(this, text);
			documents.Add(document);
			App.Show("Word document " + (name ?? "Document" + documents.Count) + ":\n" + text);
			return document;
		}

		public IEnumerator GetEnumerator() => documents.GetEnumerator();
	}

	class DocumentClass : Document
	{
		internal readonly string Text;

		internal DocumentClass(DocumentsClass documents, string text)
		{
			Text = text;
			MailMerge = new MailMergeClass(documents, this);
		}

		public MailMerge MailMerge { get; }
		/// <summary>
		/// Empty in this stub, whereas Word's Document.Select selects the document's main text.
		/// </summary>
		public void Select() { }
	}

	class MailMergeClass : MailMerge
	{
		readonly DocumentsClass documents;
		readonly DocumentClass main;
		string[] fields;
		List<string[]> records;

		internal MailMergeClass(DocumentsClass documents, DocumentClass main)
		{
			this.documents = documents;
			this.main = main;
		}

		public WdMailMergeDestination Destination { get; set; }

		public void OpenDataSource(string Name, ref object Format, ref object ConfirmConversions, ref object ReadOnly, ref object LinkToSource, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Connection, ref object SQLStatement, ref object SQLStatement1, ref object OpenExclusive, ref object SubType)
		{
			if (!File.Exists(Name)) throw new COMException("Word could not open the data source " + Name);
			using (var parser = new TextFieldParser(Name))
			{
				parser.SetDelimiters(",");
				fields = parser.ReadFields();
				records = new List<string[]>();
				while (!parser.EndOfData) records.Add(parser.ReadFields());
			}
			documents.App.Show("Word data source " + Name);
		}

		public void Execute(ref object Pause)
		{
			if (records == null) throw new COMException("This document is not a mail merge main document with a data source.");
			// Word can also merge to a printer or e-mail, but this stub merges only to a new
			// document and throws for any other destination.
			if (Destination != WdMailMergeDestination.wdSendToNewDocument) throw new NotSupportedException("The stand-in merges only to a new document.");
			var merged = new StringBuilder();
			foreach (string[] record in records)
			{
				string text = main.Text;
				for (int i = 0; i < fields.Length; i++) text = text.Replace("«" + fields[i] + "»", i < record.Length ? record[i] : "");
				merged.Append(text);
			}
			documents.New(null, merged.ToString());
		}
	}
}
