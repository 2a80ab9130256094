// Build step, not part of the program: System.Data.SQLite.EF6 1.0.115.5 calls
// SQLiteConnection.ParseConnectionString(string, bool, bool), which System.Data.SQLite 2.0.4
// takes with a fourth argument (bool strict). This tool copies the EF6 provider DLL and rewrites
// that one call: it pushes false and calls the four-argument overload.
// Usage: Ef6SqlitePatch <System.Data.SQLite.EF6.dll> <output.dll>
using System;
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;

class Program
{
    static int Main(string[] args)
    {
        var assembly = AssemblyDefinition.ReadAssembly(args[0]);
        int patched = 0;
        foreach (var method in assembly.MainModule.Types.SelectMany(t => t.Methods).Where(m => m.HasBody))
        {
            var il = method.Body.GetILProcessor();
            foreach (var call in method.Body.Instructions.ToList())
            {
                if (!(call.Operand is MethodReference target) || target.Name != "ParseConnectionString"
                    || target.DeclaringType.FullName != "System.Data.SQLite.SQLiteConnection" || target.Parameters.Count != 3
                    || target.Parameters[0].ParameterType.FullName != "System.String")
                    continue;

                var overload = new MethodReference(target.Name, target.ReturnType, target.DeclaringType) { HasThis = false };
                foreach (var parameter in target.Parameters)
                    overload.Parameters.Add(new ParameterDefinition(parameter.ParameterType));
                overload.Parameters.Add(new ParameterDefinition(assembly.MainModule.TypeSystem.Boolean));

                il.InsertBefore(call, il.Create(OpCodes.Ldc_I4_0));
                call.Operand = overload;
                patched++;
            }
        }

        if (patched == 0)
        {
            Console.Error.WriteLine("ParseConnectionString(string, bool, bool) not found in " + args[0]);
            return 1;
        }
        assembly.Write(args[1]);
        return 0;
    }
}
