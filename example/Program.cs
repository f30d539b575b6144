/*
 * Builds the entity definitions once, then for each command-line argument looks up a script module
 * and prints its id, name, properties and methods. An argument that parses as a ushort is looked
 * up only in the id table, and any other argument only in the name table. A miss prints a line and
 * moves on to the next argument. EntityDef.init() runs before the loop because both tables are
 * filled there.
 */
namespace KBEngine
{
    using System.Linq;

    /// <summary>
    /// Does the client's part at start: builds the definitions, then prints each module named
    /// on the command line, by name or by numeric id.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            EntityDef.init();
            foreach (string arg in args)
            {
                ScriptModule module;
                ushort id;
                // "2" takes the id branch and "Avatar" takes the name branch, so a module whose
                // name is all digits can never be found by name.
                bool found = ushort.TryParse(arg, out id) ? EntityDef.idmoduledefs.TryGetValue(id, out module) : EntityDef.moduledefs.TryGetValue(arg, out module);
                if (!found)
                {
                    System.Console.WriteLine("no module " + arg);
                    continue;
                }
                // The id is found by scanning idmoduledefs for the module instance, and First
                // throws if no entry holds it.
                System.Console.WriteLine("module " + EntityDef.idmoduledefs.First(pair => pair.Value == module).Key + " " + module.name);
                foreach (Property property in module.propertys.Values)
                {
                    // Collections print only their count, so an empty List<int> default shows as
                    // "[0 items]".
                    object value = property.defaultVal is System.Collections.ICollection list ? "[" + list.Count + " items]" : property.defaultVal;
                    System.Console.WriteLine("  property " + property.name + " utype " + property.properUtype + " alias " + property.aliasID
                        + " flags 0x" + property.properFlags.ToString("x") + " default " + property.defaultVal.GetType() + " " + value);
                }
                foreach (Method method in module.methods.Values)
                {
                    // Each argument prints as its datatype class name, such as DATATYPE_UNICODE.
                    System.Console.WriteLine("  method " + method.name + " utype " + method.methodUtype + " alias " + method.aliasID
                        + " args (" + string.Join(", ", method.args.Select(arg2 => arg2.GetType().Name)) + ")");
                }
            }
        }
    }
}
