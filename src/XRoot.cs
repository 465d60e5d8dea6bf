/// <summary>
/// Keeps an XDocument together with the typed object built for its root element, so a document
/// rooted in ORMClassAbstraction, OperationAbstraction or Contexts can be loaded, inspected and
/// saved as one unit. The Load and Parse overloads first read plain XML, then ask the library,
/// through LinqToXsdTypeManager.Instance, to type the root element, and they throw if that yields
/// null. The three root properties are views of the same field, and each returns null unless the
/// root object is of its type. Save writes doc, so only changes that reach that XDocument are
/// saved.
/// </summary>
public class XRoot {
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Xml.Linq.XDocument doc;
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Xml.Schema.Linq.XTypedElement rootObject;
    
    public ORMClassAbstraction ORMClassAbstraction {
        get {
            return this.rootObject as ORMClassAbstraction;
        }
    }
    
    public OperationAbstraction OperationAbstraction {
        get {
            return this.rootObject as OperationAbstraction;
        }
    }
    
    public tempuri.org.Context_v1_0.xsd.Contexts Contexts {
        get {
            return this.rootObject as tempuri.org.Context_v1_0.xsd.Contexts;
        }
    }
    
    /// <summary>
    /// This constructor is private, so instances come only from the public constructors or from the
    /// static Load and Parse methods, which set both fields.
    /// </summary>
    private XRoot() {
    }
    
    public XRoot(ORMClassAbstraction root) {
        // Edits through the typed root reach this document only if root.Untyped had no parent
        // before this call. LINQ to XML copies an element that already has a parent when it is
        // added.
        this.doc = new System.Xml.Linq.XDocument(new object[] {
                    root.Untyped});
        this.rootObject = root;
    }
    
    public XRoot(OperationAbstraction root) {
        this.doc = new System.Xml.Linq.XDocument(new object[] {
                    root.Untyped});
        this.rootObject = root;
    }
    
    public XRoot(tempuri.org.Context_v1_0.xsd.Contexts root) {
        this.doc = new System.Xml.Linq.XDocument(new object[] {
                    root.Untyped});
        this.rootObject = root;
    }
    
    public System.Xml.Linq.XDocument XDocument {
        get {
            return this.doc;
        }
    }
    
    public static XRoot Load(string xmlFile) {
        XRoot xRoot = new XRoot();
        xRoot.doc = System.Xml.Linq.XDocument.Load(xmlFile);
        // Typing happens after parsing. Malformed XML fails inside XDocument.Load with its own
        // exception, while a root the library cannot type yields null and reaches the check below.
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            // Throwing here keeps an XRoot from existing without a typed root, so after a
            // successful load the root field is not null.
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public static XRoot Load(string xmlFile, System.Xml.Linq.LoadOptions options) {
        XRoot xRoot = new XRoot();
        // Same steps as Load(string). The options affect only how XDocument reads the text, such
        // as whitespace and line information, not how the root is typed.
        xRoot.doc = System.Xml.Linq.XDocument.Load(xmlFile, options);
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public static XRoot Load(System.IO.TextReader textReader) {
        XRoot xRoot = new XRoot();
        xRoot.doc = System.Xml.Linq.XDocument.Load(textReader);
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public static XRoot Load(System.IO.TextReader textReader, System.Xml.Linq.LoadOptions options) {
        XRoot xRoot = new XRoot();
        xRoot.doc = System.Xml.Linq.XDocument.Load(textReader, options);
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public static XRoot Load(System.Xml.XmlReader xmlReader) {
        XRoot xRoot = new XRoot();
        xRoot.doc = System.Xml.Linq.XDocument.Load(xmlReader);
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public static XRoot Parse(string text) {
        XRoot xRoot = new XRoot();
        // Takes XML text rather than a path, but otherwise follows the Load steps and throws the
        // same exception for an untyped root.
        xRoot.doc = System.Xml.Linq.XDocument.Parse(text);
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public static XRoot Parse(string text, System.Xml.Linq.LoadOptions options) {
        XRoot xRoot = new XRoot();
        xRoot.doc = System.Xml.Linq.XDocument.Parse(text, options);
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public virtual void Save(string fileName) {
        // Saves doc, not rootObject, so edits made to the typed root show up only if its element
        // is the one held by doc.
        this.doc.Save(fileName);
    }
    
    public virtual void Save(System.IO.TextWriter textWriter) {
        this.doc.Save(textWriter);
    }
    
    public virtual void Save(System.Xml.XmlWriter writer) {
        this.doc.Save(writer);
    }
    
    public virtual void Save(System.IO.TextWriter textWriter, System.Xml.Linq.SaveOptions options) {
        this.doc.Save(textWriter, options);
    }
    
    public virtual void Save(string fileName, System.Xml.Linq.SaveOptions options) {
        this.doc.Save(fileName, options);
    }
}
