/*
 * Checks the list and child-element rules against the XML itself: sequence-ordered inserts, live
 * list edits, copying of items already in a tree, a list assigned its own items, and null
 * attributes.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

public class RuleTests {
    /// <summary>
    /// Each child as its local name, plus ':' and its name attribute when present, e.g. Class:A.
    /// </summary>
    private static string[] Names(XElement parent) {
        return parent.Elements().Select(e => e.Name.LocalName + (e.Attribute("name") == null ? "" : ":" + e.Attribute("name").Value)).ToArray();
    }

    [Fact]
    public void SetElementInsertsInSequenceOrderAndReplacesInPlace() {
        OperationType operation = new OperationType();
        // Results is set before Parameters, yet Parameters must end up first, inserted before the
        // later-ordered sibling.
        operation.OperationResults = new OperationResultsType();
        operation.OperationParameters = new OperationParametersType();
        Assert.Equal(new[] { "OperationParameters", "OperationResults" }, Names(operation.Untyped));

        OperationParametersType replacement = new OperationParametersType();
        replacement.OperationParameter.Add(new OperationParameterType { name = "id" });
        operation.OperationParameters = replacement;
        Assert.Equal(new[] { "OperationParameters", "OperationResults" }, Names(operation.Untyped));
        Assert.Equal("id", operation.OperationParameters.OperationParameter.Single().name);

        operation.OperationParameters = null;
        Assert.Equal(new[] { "OperationResults" }, Names(operation.Untyped));
    }

    [Fact]
    public void ListChangesActOnTheXml() {
        ClassesType classes = new ClassesType();
        classes.Class.Add(new ClassType { name = "B" });
        // Insert at 0 goes before B. Insert at 2 equals the count of two, so it falls through to
        // Add. The indexer then replaces D with C in place.
        classes.Class.Insert(0, new ClassType { name = "A" });
        classes.Class.Insert(2, new ClassType { name = "D" });
        classes.Class[2] = new ClassType { name = "C" };
        Assert.Equal(new[] { "Class:A", "Class:B", "Class:C" }, Names(classes.Untyped));

        ClassType b = classes.Class[1];
        Assert.Equal(1, classes.Class.IndexOf(b));
        Assert.True(classes.Class.Remove(b));
        Assert.False(classes.Class.Contains(b));
        // A new ClassType's element is in no list, so IndexOf gives -1 and Remove returns false.
        Assert.False(classes.Class.Remove(new ClassType()));
        classes.Class.RemoveAt(0);
        Assert.Equal(new[] { "Class:C" }, Names(classes.Untyped));
        classes.Class.Clear();
        Assert.Empty(classes.Untyped.Elements());
    }

    [Fact]
    public void AnItemFromAnotherTreeIsCopiedNotMoved() {
        ORMClassAbstraction source = XRoot.Parse(Docs.Orm).ORMClassAbstraction;
        ClassesType target = new ClassesType();
        // This item already has a parent, so Detached adds a copy and renaming it leaves source
        // alone; a parentless item is added as itself, so later edits still show.
        target.Class.Add(source.Classes.Class[0]);
        target.Class[0].name = "Copy";
        Assert.Equal(new[] { "Order", "OrderLine" }, source.Classes.Class.Select(c => c.name));

        ClassType detached = new ClassType();
        target.Class.Add(detached);
        detached.name = "Live";
        Assert.Equal("Live", target.Class[1].name);
    }

    [Fact]
    public void AssigningAListReplacesItemsAndKeepsItsOwnItems() {
        tempuri.org.Context_v1_0.xsd.Contexts contexts = tempuri.org.Context_v1_0.xsd.Contexts.Parse(Docs.Contexts);
        // SetList copies the items into a list before Clear, and the cleared elements have no
        // parent, so Add puts them back unchanged.
        contexts.Context = contexts.Context;
        Assert.Equal(new[] { "Sales", "Billing" }, contexts.Context.Select(c => c.name));

        contexts.Context = new[] { new tempuri.org.Context_v1_0.xsd.ContextType { name = "Only" } };
        Assert.Equal(new[] { "Context:Only" }, Names(contexts.Untyped));

        // A second view over the same element, so assigning its list is again a self-assignment.
        tempuri.org.Context_v1_0.xsd.ContextsType fresh = (tempuri.org.Context_v1_0.xsd.ContextsType)contexts.Untyped;
        fresh.Context = contexts.Context;
        Assert.Equal(new[] { "Context:Only" }, Names(contexts.Untyped));
    }

    [Fact]
    public void NullRemovesAnAttributeAndAnAbsentAttributeReadsNull() {
        AuthorizationType authorization = new AuthorizationType { authorizedByClass = "Customer" };
        // An attribute never written reads null, and setting one to null removes it.
        Assert.Null(authorization.auhtorizationPath);
        authorization.authorizedByClass = null;
        Assert.Empty(authorization.Untyped.Attributes());
        // An object built without an element gets one named by its schema name.
        Assert.Equal("AuthorizationType", authorization.Untyped.Name.LocalName);
    }
}
