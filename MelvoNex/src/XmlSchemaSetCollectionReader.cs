/*
 * Holds an ordered list of schema groups, each a list of manifest resource names in the assembly
 * that defines T, and walks them with a cursor. Reset and Read move the cursor, and XmlSchemaSet
 * loads the current group into a new set, so Read must have returned true before that property is
 * read.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Schema;

namespace MelvoNex {
    public class XmlSchemaSetCollectionReader<T> {
        #region ---------- Private Fields ----------
        private readonly List<List<string>> _SchemaPaths;
        private int _Index;
        #endregion

        #region ---------- Public Constructors ----------
        public XmlSchemaSetCollectionReader()
        {
            this._Index = -1;
            this._SchemaPaths = new List<List<string>>();
        }
        #endregion

        #region ---------- Public Properties ----------
        public XmlSchemaSet XmlSchemaSet
        {
            get
            {
                var paths = this._SchemaPaths[this._Index];
                var xmlSchemaSet = new XmlSchemaSet();
                // Any load or schema error, including a missing resource whose stream is null, is
                // caught here, so the getter returns null instead of throwing.
                try
                {
                    paths.ForEach(path =>
                    {
                        using (var stream = Assembly.GetAssembly(typeof(T)).GetManifestResourceStream(path))
                        {
                            xmlSchemaSet.Add(XmlSchema.Read(stream, XmlSchemaReadValidationCallBack));
                        }
                    });
                }
                catch
                {
                    return null;
                }
                return xmlSchemaSet;
            }
        }
        #endregion

        #region ---------- Public Methods ----------
        public void Add(List<string> schemaPaths)
        {
            if (schemaPaths != null && schemaPaths.Count > 0)
                this._SchemaPaths.Add(schemaPaths);
        }

        public bool Read()
        {
            // Pre-increment: starting from -1, the first Read moves to 0; with two groups, Read
            // returns true, true, then false, leaving the cursor past the end.
            return this._SchemaPaths.Count > ++this._Index;
        }

        public void Reset()
        {
            this._Index = -1;
        }
        #endregion

        #region ---------- Protected Methods ----------
        protected static void XmlSchemaReadValidationCallBack(object sender, ValidationEventArgs args)
        {
            if (args.Severity == XmlSeverityType.Error)
                if (args.Exception != null)
                    throw args.Exception;
        }
        #endregion
    }
}
