// Stand-in for the KBEngine client plugin's ScriptModule, Property and Method: only the
// members that EntityDef and the example use.
namespace KBEngine
{
    public class ScriptModule
    {
        public string name;
        public bool usePropertyDescrAlias;
        public bool useMethodDescrAlias;
        public System.Collections.Generic.Dictionary<string, Property> propertys = new System.Collections.Generic.Dictionary<string, Property>();
        public System.Collections.Generic.Dictionary<ushort, Property> idpropertys = new System.Collections.Generic.Dictionary<ushort, Property>();
        public System.Collections.Generic.Dictionary<string, Method> methods = new System.Collections.Generic.Dictionary<string, Method>();
        public System.Collections.Generic.Dictionary<string, Method> base_methods = new System.Collections.Generic.Dictionary<string, Method>();
        public System.Collections.Generic.Dictionary<ushort, Method> idmethods = new System.Collections.Generic.Dictionary<ushort, Method>();
        public System.Collections.Generic.Dictionary<ushort, Method> idbase_methods = new System.Collections.Generic.Dictionary<ushort, Method>();

        /// <summary>
        /// Unlike the plugin's, this constructor only stores the name and looks up no entity class.
        /// </summary>
        public ScriptModule(string modulename)
        {
            name = modulename;
        }
    }

    public class Property
    {
        public string name;
        public ushort properUtype;
        public uint properFlags;
        public short aliasID;
        public object defaultVal;
    }

    public class Method
    {
        public string name;
        public ushort methodUtype;
        public short aliasID;
        public System.Collections.Generic.List<DATATYPE_BASE> args;
    }
}
