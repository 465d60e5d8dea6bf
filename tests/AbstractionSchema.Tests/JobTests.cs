/*
 * Exercises the generated typed classes for three document kinds, ORM classes, operations and
 * contexts: loading through each entry point, refusing unknown roots, building and saving,
 * editing, cloning, casting and the type manager's maps. Docs holds the sample documents, which
 * RuleTests also uses. The assertions expect typed objects to be live views over their XElement,
 * new children to land in schema order, and clones to be independent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using tempuri.org.Context_v1_0.xsd;
using Xml.Schema.Linq;
using Xunit;

public static class Docs {
    /// <summary>
    /// Unqualified names; Order has one association and an authorization, while OrderLine has
    /// neither, so the tests can check that absent children read as null.
    /// </summary>
    public const string Orm = "<ORMClassAbstraction><Classes>"
        + "<Class name='Order'><Associations><Association name='lines' targetClass='OrderLine' relationship='oneToMany'/></Associations>"
        + "<Authorization authorizedByClass='Customer' auhtorizationPath='customer/orders'/></Class>"
        + "<Class name='OrderLine'/></Classes></ORMClassAbstraction>";

    public const string Operations = "<OperationAbstraction><Operations><Operation name='PlaceOrder'>"
        + "<OperationParameters><OperationParameter name='orderId' datatype='int'/><OperationParameter name='note' datatype='string'/></OperationParameters>"
        + "<OperationResults><OperationResult name='accepted' datatype='bool'/></OperationResults>"
        + "</Operation></Operations></OperationAbstraction>";

    /// <summary>
    /// The only namespaced sample: the default xmlns puts Contexts and Context in the tempuri
    /// namespace, which the context classes expect.
    /// </summary>
    public const string Contexts = "<Contexts xmlns='http://tempuri.org/Context_v1_0.xsd'><Context name='Sales'/><Context name='Billing'/></Contexts>";
}

public class JobTests {
    [Fact]
    public void ReadsAnOrmDocumentThroughEveryLoader() {
        // The file is deleted only after all five roots are built, so both file-based loads have
        // read it by then.
        string file = Path.GetTempFileName();
        File.WriteAllText(file, Docs.Orm);
        // A path, a TextReader, an XmlReader, a string and XRootNamespace must each give the same
        // content.
        List<ORMClassAbstraction> roots = new List<ORMClassAbstraction> {
            XRoot.Load(file).ORMClassAbstraction,
            XRoot.Load(new StringReader(Docs.Orm)).ORMClassAbstraction,
            XRoot.Load(XmlReader.Create(new StringReader(Docs.Orm))).ORMClassAbstraction,
            XRoot.Parse(Docs.Orm).ORMClassAbstraction,
            XRootNamespace.Load(file).ORMClassAbstraction,
        };
        File.Delete(file);
        foreach (ORMClassAbstraction root in roots) {
            Assert.Equal(new[] { "Order", "OrderLine" }, root.Classes.Class.Select(c => c.name));
            ClassType order = root.Classes.Class[0];
            AssociationType association = Assert.Single(order.Associations.Association);
            Assert.Equal(("lines", "OrderLine", "oneToMany"), (association.name, association.targetClass, association.relationship));
            Assert.Equal(("Customer", "customer/orders"), (order.Authorization.authorizedByClass, order.Authorization.auhtorizationPath));
            // OrderLine has no Associations element, so the property must read null rather than an
            // empty holder.
            Assert.Null(root.Classes.Class[1].Associations);
        }
    }

    [Fact]
    public void ReadsAnOperationDocument() {
        foreach (OperationAbstraction root in new[] { OperationAbstraction.Parse(Docs.Operations), XRoot.Parse(Docs.Operations).OperationAbstraction, XRootNamespace.Parse(Docs.Operations).OperationAbstraction }) {
            OperationType operation = Assert.Single(root.Operations.Operation);
            Assert.Equal("PlaceOrder", operation.name);
            Assert.Equal(new[] { "orderId:int", "note:string" }, operation.OperationParameters.OperationParameter.Select(p => p.name + ":" + p.datatype));
            Assert.Equal("accepted:bool", operation.OperationResults.OperationResult.Select(r => r.name + ":" + r.datatype).Single());
        }
    }

    [Fact]
    public void ReadsAContextsDocument() {
        // The context schema's XRootNamespace is named in full; the unqualified name used
        // elsewhere in this file refers to a different XRootNamespace.
        foreach (Contexts root in new[] { Contexts.Parse(Docs.Contexts), Contexts.Load(new StringReader(Docs.Contexts)), XRoot.Parse(Docs.Contexts).Contexts, tempuri.org.Context_v1_0.xsd.XRootNamespace.Parse(Docs.Contexts).Contexts }) {
            Assert.Equal(new[] { "Sales", "Billing" }, root.Context.Select(c => c.name));
        }
    }

    [Fact]
    public void RefusesAnUnknownRootAndGivesNullForTheOtherKinds() {
        LinqToXsdException error = Assert.Throws<LinqToXsdException>(() => XRoot.Parse("<Other/>"));
        Assert.Equal("Invalid root element in xml document.", error.Message);
        // Replace renames both the start and end tags to ORM, a root the schema does not define.
        Assert.Throws<LinqToXsdException>(() => XRootNamespace.Parse(Docs.Orm.Replace("ORMClassAbstraction", "ORM")));
        // A Contexts element outside the tempuri namespace is not the schema's element, so this is
        // refused too.
        Assert.Throws<LinqToXsdException>(() => tempuri.org.Context_v1_0.xsd.XRootNamespace.Parse("<Contexts/>"));
        XRoot orm = XRoot.Parse(Docs.Orm);
        // Only the property of the loaded kind is filled; the test expects the others to be null.
        Assert.Null(orm.OperationAbstraction);
        Assert.Null(orm.Contexts);
        Assert.Null(XRootNamespace.Parse(Docs.Contexts).ORMClassAbstraction);
    }

    [Fact]
    public void BuildsADocumentInSchemaOrderAndSavesIt() {
        ClassType order = new ClassType { name = "Order" };
        // Authorization is set before Associations, yet the expected text has Associations first,
        // so inserts must follow the schema's sequence.
        order.Authorization = new AuthorizationType { authorizedByClass = "Customer", auhtorizationPath = "customer" };
        AssociationsType associations = new AssociationsType();
        associations.Association.Add(new AssociationType { name = "lines", targetClass = "OrderLine", relationship = "oneToMany" });
        order.Associations = associations;
        ClassesType classes = new ClassesType();
        classes.Class.Add(order);
        ORMClassAbstraction root = new ORMClassAbstraction { Classes = classes };

        StringWriter writer = new StringWriter();
        // DisableFormatting writes no whitespace between elements, which the substring check below
        // depends on.
        new XRoot(root).Save(writer, SaveOptions.DisableFormatting);
        Assert.Contains("<Class name=\"Order\"><Associations><Association name=\"lines\" targetClass=\"OrderLine\" relationship=\"oneToMany\" /></Associations><Authorization", writer.ToString());
        // The reparsed tree must equal the built one, attributes and order included.
        Assert.True(XNode.DeepEquals(root.Untyped, XRoot.Parse(writer.ToString()).XDocument.Root));

        string file = Path.GetTempFileName();
        new XRoot(root).Save(file);
        Assert.True(XNode.DeepEquals(root.Untyped, XRoot.Load(file).XDocument.Root));
        File.Delete(file);

        Contexts contexts = new Contexts();
        contexts.Context.Add(new ContextType { name = "Sales" });
        StringWriter contextsText = new StringWriter();
        contexts.Save(contextsText);
        Assert.Equal("Sales", Contexts.Parse(contextsText.ToString()).Context.Single().name);

        OperationAbstraction operations = new OperationAbstraction { Operations = new OperationsType() };
        operations.Operations.Operation.Add(new OperationType { name = "Ping" });
        StringWriter operationsText = new StringWriter();
        // Disposing the XmlWriter flushes it; reading operationsText before the using block ends
        // could give incomplete output.
        using (XmlWriter xmlWriter = XmlWriter.Create(operationsText)) {
            operations.Save(xmlWriter);
        }
        Assert.Equal("Ping", XRoot.Parse(operationsText.ToString()).OperationAbstraction.Operations.Operation.Single().name);
    }

    [Fact]
    public void EditsThroughTheTypedViewShowInTheDocument() {
        XRoot doc = XRoot.Parse(Docs.Orm);
        ClassesType classes = doc.ORMClassAbstraction.Classes;
        // Null is expected to remove the name attribute and the Authorization child, as the
        // reparse below checks.
        classes.Class[0].name = "Purchase";
        classes.Class[0].Authorization = null;
        classes.Class[1].name = null;
        classes.Class.Add(new ClassType { name = "Invoice" });

        // Reparsing the document text shows the edits reached the XML itself, not just the typed
        // objects.
        XElement saved = XElement.Parse(doc.XDocument.ToString());
        Assert.Equal(new[] { "Purchase", null, "Invoice" }, saved.Element("Classes").Elements("Class").Select(c => (string)c.Attribute("name")));
        Assert.Null(saved.Element("Classes").Element("Class").Element("Authorization"));

        // Assigning an array replaces every Class child, leaving only Only.
        classes.Class = new[] { new ClassType { name = "Only" } };
        Assert.Equal("Only", doc.XDocument.Root.Element("Classes").Elements().Single().Attribute("name").Value);

        // The test expects assigning null to leave the list as it was.
        classes.Class = null;
        Assert.Equal("Only", doc.ORMClassAbstraction.Classes.Class.Single().name);
    }

    [Fact]
    public void ClonesAreDeepAndIndependent() {
        ORMClassAbstraction original = XRoot.Parse(Docs.Orm).ORMClassAbstraction;
        // The copy must hold the whole subtree: renaming an association and removing a class on it
        // leave the original with lines and two classes.
        ORMClassAbstraction copy = (ORMClassAbstraction)original.Clone();
        copy.Classes.Class[0].Associations.Association[0].name = "changed";
        copy.Classes.Class.RemoveAt(1);
        Assert.Equal("lines", original.Classes.Class[0].Associations.Association[0].name);
        Assert.Equal(2, original.Classes.Class.Count);

        OperationAbstraction operations = OperationAbstraction.Parse(Docs.Operations);
        OperationAbstraction operationsCopy = (OperationAbstraction)operations.Clone();
        operationsCopy.Operations.Operation[0].name = "changed";
        Assert.Equal("PlaceOrder", operations.Operations.Operation[0].name);
        Assert.Equal("changed", operationsCopy.Untyped.Element("Operations").Element("Operation").Attribute("name").Value);
        Assert.Equal("OperationAbstraction", operationsCopy.Untyped.Name.LocalName);
    }

    [Fact]
    public void ExplicitCastWrapsTheSameElement() {
        XElement element = XElement.Parse(Docs.Contexts);
        // The cast must wrap the element itself, so a name written through the typed view shows in
        // the XElement.
        Contexts contexts = (Contexts)element;
        contexts.Context[0].name = "Marketing";
        Assert.Equal("Marketing", element.Elements().First().Attribute("name").Value);

        XElement classElement = new XElement("Class");
        ClassType cls = (ClassType)classElement;
        // The other direction: an attribute set on the raw element after the cast is read by the
        // typed property, and Untyped is that very element.
        classElement.SetAttributeValue("name", "Seen");
        Assert.Equal("Seen", cls.name);
        Assert.Same(classElement, cls.Untyped);
    }

    [Fact]
    public void TypeManagerMapsNamesToClasses() {
        ILinqToXsdTypeManager manager = LinqToXsdTypeManager.Instance;
        // Names from the ORM and operation schemas are unqualified, while the context schema's
        // names carry the tempuri namespace.
        Assert.Equal(typeof(OperationParameterType), manager.GlobalTypeDictionary[XName.Get("OperationParameterType")]);
        Assert.Equal(typeof(ContextType), manager.GlobalTypeDictionary[XName.Get("ContextType", "http://tempuri.org/Context_v1_0.xsd")]);
        Assert.Equal(typeof(Contexts), manager.GlobalElementDictionary[XName.Get("Contexts", "http://tempuri.org/Context_v1_0.xsd")]);
        // Maps an element wrapper class to the class of its content.
        Assert.Equal(typeof(OperationAbstractionType), manager.RootContentTypeMapping[typeof(OperationAbstraction)]);
        Assert.Equal(typeof(ContextsType), manager.RootContentTypeMapping[typeof(Contexts)]);
        Assert.Equal(typeof(ORMClassAbstraction), LinqToXsdTypeManager.GetRootType());
        Assert.Same(manager.Schemas, ((ILinqToXsdTypeManager)new LinqToXsdTypeManager()).Schemas);

        // This nulls Schemas on the shared Instance; the assertion requires AddSchemas to set it
        // again.
        manager.Schemas = null;
        SchemaCollector.Collect(new System.Xml.Schema.XmlSchemaSet());
        Assert.NotNull(manager.Schemas);
    }

    /// <summary>
    /// A subclass through which the test reaches the inherited static AddSchemas.
    /// </summary>
    private class SchemaCollector : LinqToXsdTypeManager {
        public static void Collect(System.Xml.Schema.XmlSchemaSet schemas) => AddSchemas(schemas);
    }
}
