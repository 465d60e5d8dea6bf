/// <summary>
/// Pairs an XDocument with the typed object built for its root, as XRoot does, but exposes only
/// ORMClassAbstraction and OperationAbstraction as root properties. Loading parses the XML, then
/// asks the library to type the root through the same LinqToXsdTypeManager.Instance, whose element
/// table also holds Contexts. A Contexts root therefore passes the null check, yet both properties
/// return null for it. Saving always writes the held XDocument.
/// </summary>
public class XRootNamespace {
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Xml.Linq.XDocument doc;
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Xml.Schema.Linq.XTypedElement rootObject;
    
    /// <summary>
    /// Uses as, so a root of any other type gives null rather than an exception, and callers must
    /// check for null.
    /// </summary>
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
    
    /// <summary>
    /// Only the static factories use this constructor. They assign doc and rootObject before
    /// returning, and a failed typing step throws before the instance escapes.
    /// </summary>
    private XRootNamespace() {
    }
    
    public XRootNamespace(ORMClassAbstraction root) {
        // The document and the typed root share one element only if root.Untyped had no parent
        // before this call, because LINQ to XML copies an element that already belongs to a tree.
        this.doc = new System.Xml.Linq.XDocument(new object[] {
                    root.Untyped});
        this.rootObject = root;
    }
    
    public XRootNamespace(OperationAbstraction root) {
        this.doc = new System.Xml.Linq.XDocument(new object[] {
                    root.Untyped});
        this.rootObject = root;
    }
    
    public System.Xml.Linq.XDocument XDocument {
        get {
            return this.doc;
        }
    }
    
    public static XRootNamespace Load(string xmlFile) {
        XRootNamespace xRoot = new XRootNamespace();
        xRoot.doc = System.Xml.Linq.XDocument.Load(xmlFile);
        // The call and its arguments are the same as in XRoot.Load, so this class accepts the same
        // roots as XRoot even though it exposes fewer of them.
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            // A null result means the root could not be typed. The half-built instance is
            // discarded and the caller gets a LinqToXsdException.
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public static XRootNamespace Load(string xmlFile, System.Xml.Linq.LoadOptions options) {
        XRootNamespace xRoot = new XRootNamespace();
        xRoot.doc = System.Xml.Linq.XDocument.Load(xmlFile, options);
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public static XRootNamespace Load(System.IO.TextReader textReader) {
        XRootNamespace xRoot = new XRootNamespace();
        xRoot.doc = System.Xml.Linq.XDocument.Load(textReader);
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public static XRootNamespace Load(System.IO.TextReader textReader, System.Xml.Linq.LoadOptions options) {
        XRootNamespace xRoot = new XRootNamespace();
        // Options such as PreserveWhitespace or SetLineInfo change only how the text is read into
        // doc; the typing step and the null check are unchanged.
        xRoot.doc = System.Xml.Linq.XDocument.Load(textReader, options);
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public static XRootNamespace Load(System.Xml.XmlReader xmlReader) {
        XRootNamespace xRoot = new XRootNamespace();
        xRoot.doc = System.Xml.Linq.XDocument.Load(xmlReader);
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public static XRootNamespace Parse(string text) {
        XRootNamespace xRoot = new XRootNamespace();
        xRoot.doc = System.Xml.Linq.XDocument.Parse(text);
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public static XRootNamespace Parse(string text, System.Xml.Linq.LoadOptions options) {
        XRootNamespace xRoot = new XRootNamespace();
        // Parses a string of XML, and apart from the input source it matches the Load overloads
        // step for step.
        xRoot.doc = System.Xml.Linq.XDocument.Parse(text, options);
        Xml.Schema.Linq.XTypedElement rootObj = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if ((rootObj == null)) {
            throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
        }
        xRoot.rootObject = rootObj;
        return xRoot;
    }
    
    public virtual void Save(string fileName) {
        this.doc.Save(fileName);
    }
    
    public virtual void Save(System.IO.TextWriter textWriter) {
        this.doc.Save(textWriter);
    }
    
    public virtual void Save(System.Xml.XmlWriter writer) {
        this.doc.Save(writer);
    }
    
    public virtual void Save(System.IO.TextWriter textWriter, System.Xml.Linq.SaveOptions options) {
        // SaveOptions controls the output formatting; for example, DisableFormatting keeps the
        // text unindented. The saved content is still doc, not a fresh serialization of
        // rootObject.
        this.doc.Save(textWriter, options);
    }
    
    public virtual void Save(string fileName, System.Xml.Linq.SaveOptions options) {
        this.doc.Save(fileName, options);
    }
}
