/*
 * Takes one XML file path, loads it with XRoot.Load and prints a line for each class, association,
 * authorization, operation, parameter, result and context that the typed view holds. Exit code 2
 * means a wrong argument count, 1 a LinqToXsdException while loading, and 0 success.
 */
using System;
using Xml.Schema.Linq;

// Loads an XML document with XRoot.Load and prints what its typed view holds.
public static class Program {
    public static int Main(string[] args) {
        // Exactly one argument is accepted; none, or two or more, print the usage line instead.
        if (args.Length != 1) {
            Console.Error.WriteLine("usage: dotnet run --project example -- FILE");
            return 2;
        }
        XRoot root;
        try {
            // Only LinqToXsdException, such as an unknown root element, is turned into exit code
            // 1; any other exception is not caught here.
            root = XRoot.Load(args[0]);
        }
        catch (LinqToXsdException e) {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
        // A loaded document fills only the root property of its own kind and leaves the others
        // null, so each block checks its root and list holder before iterating.
        if (root.ORMClassAbstraction != null && root.ORMClassAbstraction.Classes != null) {
            foreach (ClassType cls in root.ORMClassAbstraction.Classes.Class) {
                Console.WriteLine("class " + cls.name);
                // Optional children like Associations, Authorization, OperationParameters and
                // OperationResults read as null when absent, hence these checks.
                if (cls.Associations != null) {
                    foreach (AssociationType association in cls.Associations.Association) {
                        Console.WriteLine("  association " + association.name + " -> " + association.targetClass + " (" + association.relationship + ")");
                    }
                }
                if (cls.Authorization != null) {
                    Console.WriteLine("  authorized by " + cls.Authorization.authorizedByClass + " via " + cls.Authorization.auhtorizationPath);
                }
            }
        }
        if (root.OperationAbstraction != null && root.OperationAbstraction.Operations != null) {
            foreach (OperationType operation in root.OperationAbstraction.Operations.Operation) {
                Console.WriteLine("operation " + operation.name);
                if (operation.OperationParameters != null) {
                    foreach (OperationParameterType parameter in operation.OperationParameters.OperationParameter) {
                        Console.WriteLine("  parameter " + parameter.name + ": " + parameter.datatype);
                    }
                }
                if (operation.OperationResults != null) {
                    foreach (OperationResultsType.OperationResultLocalType result in operation.OperationResults.OperationResult) {
                        Console.WriteLine("  result " + result.name + ": " + result.datatype);
                    }
                }
            }
        }
        if (root.Contexts != null) {
            foreach (tempuri.org.Context_v1_0.xsd.ContextType context in root.Contexts.Context) {
                Console.WriteLine("context " + context.name);
            }
        }
        return 0;
    }
}
