// Stand-in for Microsoft Word's interop assembly (Microsoft.Office.Interop.Word): Word is a host
// program that can't run here. Only the members that cargaPlantilla and llenaConstancia call.
// Documents.Open reads the bookmark names of the .docx; setting a bookmark's text prints
// "NAME: text" on standard output, which is the filled certificate as shown here.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
    }

    public class ApplicationClass : _Application
    {
        public bool Visible { get; set; }
        public Documents Documents { get; } = new Documents();
    }

    public class Documents
    {
        /// <summary>
        /// Only FileName is used here; every other argument, such as ReadOnly or Visible, is
        /// ignored, whereas Word applies them.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string ruta = (string)FileName;
            if (!File.Exists(ruta))
                throw new COMException("Sorry, we couldn't find your file. (" + ruta + ")");
            using (ZipArchive docx = ZipFile.OpenRead(ruta))
            using (Stream documento = docx.GetEntry("word/document.xml").Open())
            {
                XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
                return new Document(XDocument.Load(documento).Descendants(w + "bookmarkStart")
                    .Select(marcador => (string)marcador.Attribute(w + "name")).ToList());
            }
        }
    }

    public interface _Document
    {
        Bookmarks Bookmarks { get; }
    }

    public class Document : _Document
    {
        public Bookmarks Bookmarks { get; }

        public Document(List<string> marcadores)
        {
            Bookmarks = new Bookmarks(marcadores);
        }
    }

    public class Bookmarks
    {
        private readonly List<string> marcadores;

        public Bookmarks(List<string> marcadores)
        {
            this.marcadores = marcadores;
        }

        /// <summary>
        /// Only a bookmark name is accepted here; Word's Bookmarks.Item also takes a numeric index,
        /// which this cast to string would reject.
        /// </summary>
        public Bookmark get_Item(ref object Index)
        {
            string nombre = (string)Index;
            if (!marcadores.Contains(nombre))
                throw new COMException("The requested member of the collection does not exist.");
            return new Bookmark { Range = new Range(nombre) };
        }
    }

    public class Bookmark
    {
        public Range Range { get; set; }
    }

    public class Range
    {
        private readonly string marcador;

        public Range(string marcador)
        {
            this.marcador = marcador;
        }

        public string Text
        {
            set { Console.WriteLine(marcador + ": " + value); }
        }
    }
}
