/*
 * Fills static lookup tables that link type names and numeric ids to type objects, and entity
 * module names and numbers to their property and method descriptions. init runs three steps in a
 * fixed order. initDataTypes creates the primitive type objects. initDefTypes gives them ids and
 * extra names, adds the composite types, and then binds every non-null type. initScriptModules
 * builds five modules whose method arguments and composite defaults are read from id2datatypes.
 * Every table is a public static dictionary shared by all callers, and reset empties all of them
 * before building again.
 */
namespace KBEngine
{
    /// <summary>
    /// Every member is static, so all callers share one copy of the tables and nothing here needs
    /// an instance.
    /// </summary>
    public class EntityDef
    {
        /// <summary>
        /// Maps a type name to its numeric id and is filled only in initDefTypes. Several names can
        /// share one id: PYTHON, PY_DICT, PY_TUPLE and PY_LIST all map to 10.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, ushort> datatype2id = new System.Collections.Generic.Dictionary<string, ushort>();
        /// <summary>
        /// Maps a type name to its type object. initDataTypes fills the primitive names, and
        /// initDefTypes adds UID and the composite names. One object can sit under two names, as
        /// the UINT32 object does under UID. A value can also be null when a lookup in initDefTypes
        /// finds nothing.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, DATATYPE_BASE> datatypes = new System.Collections.Generic.Dictionary<string, DATATYPE_BASE>();
        /// <summary>
        /// Reverse of datatype2id, from id to type object. When several names share an id, each
        /// later registration overwrites the earlier one, so only the last object registered for
        /// that id stays here.
        /// </summary>
        public static System.Collections.Generic.Dictionary<ushort, DATATYPE_BASE> id2datatypes = new System.Collections.Generic.Dictionary<ushort, DATATYPE_BASE>();
        public static System.Collections.Generic.Dictionary<string, int> entityclass = new System.Collections.Generic.Dictionary<string, int>();
        /// <summary>
        /// Holds entity modules by name. idmoduledefs holds the same ScriptModule objects keyed by
        /// number, so a change made through one table is seen through the other.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, ScriptModule> moduledefs = new System.Collections.Generic.Dictionary<string, ScriptModule>();
        /// <summary>
        /// The module numbers used are 1, 2, 4, 5 and 6. The indexer throws KeyNotFoundException
        /// for any other number, 3 included.
        /// </summary>
        public static System.Collections.Generic.Dictionary<ushort, ScriptModule> idmoduledefs = new System.Collections.Generic.Dictionary<ushort, ScriptModule>();

        /// <summary>
        /// The order of the three calls is required. initDefTypes looks up objects that
        /// initDataTypes created, and initScriptModules indexes id2datatypes entries that
        /// initDefTypes created. The result is always true, so any failure shows up as an
        /// exception, such as KeyNotFoundException for a missing id.
        /// </summary>
        public static bool init()
        {
            initDataTypes();
            initDefTypes();
            initScriptModules();
            return true;
        }

        /// <summary>
        /// Clearing first means the rebuilt tables hold only what init adds. Every type object and
        /// ScriptModule is then a new instance, so references taken from the tables before the
        /// reset no longer match the ones inside them.
        /// </summary>
        public static bool reset()
        {
            clear();
            return init();
        }

        /// <summary>
        /// Empties the dictionaries but keeps the same dictionary objects, so code holding a table
        /// sees it become empty rather than replaced. Until init runs again, indexer lookups on
        /// these tables throw KeyNotFoundException.
        /// </summary>
        public static void clear()
        {
            datatype2id.Clear();
            datatypes.Clear();
            id2datatypes.Clear();
            entityclass.Clear();
            moduledefs.Clear();
            idmoduledefs.Clear();
        }

        /// <summary>
        /// Creates one type object per primitive name and assigns no ids. These keys are the source
        /// names initDefTypes looks up, so a key renamed here but not there leaves a null in that
        /// entry of initDefTypes.
        /// </summary>
        public static void initDataTypes()
        {
            datatypes["UINT8"] = new DATATYPE_UINT8();
            datatypes["UINT16"] = new DATATYPE_UINT16();
            datatypes["UINT32"] = new DATATYPE_UINT32();
            datatypes["UINT64"] = new DATATYPE_UINT64();
            datatypes["INT8"] = new DATATYPE_INT8();
            datatypes["INT16"] = new DATATYPE_INT16();
            datatypes["INT32"] = new DATATYPE_INT32();
            datatypes["INT64"] = new DATATYPE_INT64();
            datatypes["FLOAT"] = new DATATYPE_FLOAT();
            datatypes["DOUBLE"] = new DATATYPE_DOUBLE();
            datatypes["STRING"] = new DATATYPE_STRING();
            datatypes["VECTOR2"] = new DATATYPE_VECTOR2();
            datatypes["VECTOR3"] = new DATATYPE_VECTOR3();
            datatypes["VECTOR4"] = new DATATYPE_VECTOR4();
            // Each of the four Python names gets its own DATATYPE_PYTHON instance rather than one
            // shared object. initDefTypes later gives all four the id 10.
            datatypes["PYTHON"] = new DATATYPE_PYTHON();
            datatypes["PY_DICT"] = new DATATYPE_PYTHON();
            datatypes["PY_TUPLE"] = new DATATYPE_PYTHON();
            datatypes["PY_LIST"] = new DATATYPE_PYTHON();
            datatypes["UNICODE"] = new DATATYPE_UNICODE();
            datatypes["ENTITYCALL"] = new DATATYPE_ENTITYCALL();
            datatypes["BLOB"] = new DATATYPE_BLOB();
        }

        /// <summary>
        /// Builds each module in turn: create it, store it by name and number, then add properties
        /// and methods. Each property is stored by name in propertys and by aliasID in idpropertys,
        /// and both entries are the same object. Each method goes into methods by name. A method
        /// with a positive alias also goes into idmethods, and one with alias -1 goes into
        /// base_methods and idbase_methods instead.
        /// </summary>
        public static void initScriptModules()
        {
            // Account is module 1. Every module here starts with the same position, direction and
            // spaceID properties, with aliases 1, 2 and 3 and properUtype 40000, 40001 and 40002.
            ScriptModule module = new ScriptModule("Account");
            moduledefs["Account"] = module;
            idmoduledefs[1] = module;
            Property property = new Property();
            property.name = "position";
            property.properUtype = 40000;
            property.properFlags = 4;
            property.aliasID = 1;
            // new Vector3() on a struct gives the all-zero vector. Each property receives its own
            // copy, so no two defaults share state.
            property.defaultVal = new UnityEngine.Vector3();
            module.propertys["position"] = property;
            module.usePropertyDescrAlias = true;
            // The int alias is cast to ushort for the key. An alias of 1 stays 1, but a negative
            // alias would wrap, so -1 would become 65535. Property aliases here are all positive
            // and restart at 1 in each module, because idpropertys belongs to one module.
            module.idpropertys[(ushort) property.aliasID] = property;
            Property property2 = new Property();
            property2.name = "direction";
            property2.properUtype = 40001;
            property2.properFlags = 4;
            property2.aliasID = 2;
            property2.defaultVal = new UnityEngine.Vector3();
            module.propertys["direction"] = property2;
            module.usePropertyDescrAlias = true;
            module.idpropertys[(ushort) property2.aliasID] = property2;
            Property property3 = new Property();
            property3.name = "spaceID";
            property3.properUtype = 40002;
            property3.properFlags = 0x10;
            property3.aliasID = 3;
            uint num;
            uint.TryParse("", out num);
            // The default is stored as a uint, while other defaults below are bytes, so code
            // reading defaultVal must cast to the matching type. The value is whatever
            // uint.TryParse leaves in num, since the boolean result is ignored.
            property3.defaultVal = num;
            module.propertys["spaceID"] = property3;
            module.usePropertyDescrAlias = true;
            module.idpropertys[(ushort) property3.aliasID] = property3;
            // The alias flag is set even though Account's only method goes into the base tables.
            // Its idmethods therefore stays empty.
            module.useMethodDescrAlias = true;
            System.Collections.Generic.List<DATATYPE_BASE> list = new System.Collections.Generic.List<DATATYPE_BASE>();
            // Argument types are kept in the order they are added. In initDefTypes id 12 is the
            // UNICODE object and id 2 the UINT8 object, so reqCreateAvatar takes UNICODE, UNICODE,
            // UINT8.
            list.Add(id2datatypes[12]);
            list.Add(id2datatypes[12]);
            list.Add(id2datatypes[2]);
            Method method = new Method();
            method.name = "reqCreateAvatar";
            method.methodUtype = 1;
            // An alias of -1 goes with storage in base_methods and idbase_methods, keyed by
            // methodUtype. The -1 is never used as a key here, so it is never cast to ushort.
            method.aliasID = -1;
            method.args = list;
            module.methods["reqCreateAvatar"] = method;
            module.base_methods["reqCreateAvatar"] = method;
            // idbase_methods is keyed by methodUtype, here 1. Within Avatar the base-method utypes
            // run from 2 to 9 with no repeats, so no entry overwrites another.
            module.idbase_methods[method.methodUtype] = method;
            // Avatar is module 2. After the common three properties it adds two byte defaults and
            // one composite default, with aliases continuing from 4 to 6.
            ScriptModule module2 = new ScriptModule("Avatar");
            moduledefs["Avatar"] = module2;
            idmoduledefs[2] = module2;
            Property property4 = new Property();
            property4.name = "position";
            property4.properUtype = 40000;
            property4.properFlags = 4;
            property4.aliasID = 1;
            property4.defaultVal = new UnityEngine.Vector3();
            module2.propertys["position"] = property4;
            module2.usePropertyDescrAlias = true;
            module2.idpropertys[(ushort) property4.aliasID] = property4;
            Property property5 = new Property();
            property5.name = "direction";
            property5.properUtype = 40001;
            property5.properFlags = 4;
            property5.aliasID = 2;
            property5.defaultVal = new UnityEngine.Vector3();
            module2.propertys["direction"] = property5;
            module2.usePropertyDescrAlias = true;
            module2.idpropertys[(ushort) property5.aliasID] = property5;
            Property property6 = new Property();
            property6.name = "spaceID";
            property6.properUtype = 40002;
            property6.properFlags = 0x10;
            property6.aliasID = 3;
            uint num2;
            uint.TryParse("", out num2);
            property6.defaultVal = num2;
            module2.propertys["spaceID"] = property6;
            module2.usePropertyDescrAlias = true;
            module2.idpropertys[(ushort) property6.aliasID] = property6;
            Property property7 = new Property();
            property7.name = "base_gameType";
            property7.properUtype = 1;
            property7.properFlags = 0x20;
            property7.aliasID = 4;
            byte num3;
            byte.TryParse("", out num3);
            // Same pattern as spaceID but with byte, so the stored default is a byte. properFlags
            // is copied as given, and nothing in this file reads it.
            property7.defaultVal = num3;
            module2.propertys["base_gameType"] = property7;
            module2.usePropertyDescrAlias = true;
            module2.idpropertys[(ushort) property7.aliasID] = property7;
            Property property8 = new Property();
            property8.name = "base_status";
            property8.properUtype = 2;
            property8.properFlags = 0x20;
            property8.aliasID = 5;
            byte num4;
            byte.TryParse("", out num4);
            property8.defaultVal = num4;
            module2.propertys["base_status"] = property8;
            module2.usePropertyDescrAlias = true;
            module2.idpropertys[(ushort) property8.aliasID] = property8;
            Property property9 = new Property();
            property9.name = "cell_avatarInfos";
            property9.properUtype = 3;
            property9.properFlags = 4;
            property9.aliasID = 6;
            // Composite defaults come from the type object itself, here the type registered under
            // 23. An empty string asks it for its own empty default. The value is whatever that
            // type's parseDefaultValStr returns, not a zero.
            property9.defaultVal = id2datatypes[23].parseDefaultValStr("");
            module2.propertys["cell_avatarInfos"] = property9;
            module2.usePropertyDescrAlias = true;
            module2.idpropertys[(ushort) property9.aliasID] = property9;
            System.Collections.Generic.List<DATATYPE_BASE> list2 = new System.Collections.Generic.List<DATATYPE_BASE>();
            // serverSettlement takes UINT8 and then two values of id 4, which initDefTypes points
            // at the UINT32 object under the name UID.
            list2.Add(id2datatypes[2]);
            list2.Add(id2datatypes[4]);
            list2.Add(id2datatypes[4]);
            Method method2 = new Method();
            method2.name = "serverSettlement";
            method2.methodUtype = 10;
            // With alias 1 this method is stored in idmethods under key 1, not in the base tables.
            // Its methodUtype of 10 is not used as a key anywhere here.
            method2.aliasID = 1;
            method2.args = list2;
            module2.methods["serverSettlement"] = method2;
            module2.useMethodDescrAlias = true;
            module2.idmethods[(ushort) method2.aliasID] = method2;
            System.Collections.Generic.List<DATATYPE_BASE> list3 = new System.Collections.Generic.List<DATATYPE_BASE>();
            list3.Add(id2datatypes[2]);
            Method method3 = new Method();
            method3.name = "HOLE_reqAvatarScore";
            method3.methodUtype = 9;
            method3.aliasID = -1;
            method3.args = list3;
            module2.methods["HOLE_reqAvatarScore"] = method3;
            module2.base_methods["HOLE_reqAvatarScore"] = method3;
            module2.idbase_methods[method3.methodUtype] = method3;
            // An empty list means the method takes no arguments. A list is still created, so every
            // method built here has a non-null args.
            System.Collections.Generic.List<DATATYPE_BASE> list4 = new System.Collections.Generic.List<DATATYPE_BASE>();
            Method method4 = new Method();
            method4.name = "WATERMELON_STRIKER_reqLaunchKnife";
            method4.methodUtype = 7;
            method4.aliasID = -1;
            method4.args = list4;
            module2.methods["WATERMELON_STRIKER_reqLaunchKnife"] = method4;
            module2.base_methods["WATERMELON_STRIKER_reqLaunchKnife"] = method4;
            module2.idbase_methods[method4.methodUtype] = method4;
            System.Collections.Generic.List<DATATYPE_BASE> list5 = new System.Collections.Generic.List<DATATYPE_BASE>();
            list5.Add(id2datatypes[2]);
            list5.Add(id2datatypes[2]);
            // Id 8 is the INT32 object, so the arguments are UINT8, UINT8, INT32.
            list5.Add(id2datatypes[8]);
            Method method5 = new Method();
            method5.name = "WATERMELON_STRIKER_reqLaunchKnifeResult";
            method5.methodUtype = 8;
            method5.aliasID = -1;
            method5.args = list5;
            module2.methods["WATERMELON_STRIKER_reqLaunchKnifeResult"] = method5;
            module2.base_methods["WATERMELON_STRIKER_reqLaunchKnifeResult"] = method5;
            module2.idbase_methods[method5.methodUtype] = method5;
            System.Collections.Generic.List<DATATYPE_BASE> list6 = new System.Collections.Generic.List<DATATYPE_BASE>();
            Method method6 = new Method();
            method6.name = "reqEndMatching";
            method6.methodUtype = 3;
            method6.aliasID = -1;
            method6.args = list6;
            module2.methods["reqEndMatching"] = method6;
            module2.base_methods["reqEndMatching"] = method6;
            module2.idbase_methods[method6.methodUtype] = method6;
            System.Collections.Generic.List<DATATYPE_BASE> list7 = new System.Collections.Generic.List<DATATYPE_BASE>();
            Method method7 = new Method();
            method7.name = "reqLeaveRoom";
            method7.methodUtype = 4;
            method7.aliasID = -1;
            method7.args = list7;
            module2.methods["reqLeaveRoom"] = method7;
            module2.base_methods["reqLeaveRoom"] = method7;
            module2.idbase_methods[method7.methodUtype] = method7;
            System.Collections.Generic.List<DATATYPE_BASE> list8 = new System.Collections.Generic.List<DATATYPE_BASE>();
            list8.Add(id2datatypes[2]);
            Method method8 = new Method();
            method8.name = "reqLoadGame";
            method8.methodUtype = 5;
            method8.aliasID = -1;
            method8.args = list8;
            module2.methods["reqLoadGame"] = method8;
            module2.base_methods["reqLoadGame"] = method8;
            module2.idbase_methods[method8.methodUtype] = method8;
            System.Collections.Generic.List<DATATYPE_BASE> list9 = new System.Collections.Generic.List<DATATYPE_BASE>();
            list9.Add(id2datatypes[2]);
            Method method9 = new Method();
            method9.name = "reqSetReadyStatus";
            method9.methodUtype = 6;
            method9.aliasID = -1;
            method9.args = list9;
            module2.methods["reqSetReadyStatus"] = method9;
            module2.base_methods["reqSetReadyStatus"] = method9;
            module2.idbase_methods[method9.methodUtype] = method9;
            System.Collections.Generic.List<DATATYPE_BASE> list10 = new System.Collections.Generic.List<DATATYPE_BASE>();
            list10.Add(id2datatypes[2]);
            Method method10 = new Method();
            method10.name = "reqStartMatching";
            method10.methodUtype = 2;
            method10.aliasID = -1;
            method10.args = list10;
            module2.methods["reqStartMatching"] = method10;
            module2.base_methods["reqStartMatching"] = method10;
            module2.idbase_methods[method10.methodUtype] = method10;
            // WatermelonStrikerRoom is module 4. Its properties after the common three use aliases
            // 4 to 9, each with its own properUtype.
            ScriptModule module3 = new ScriptModule("WatermelonStrikerRoom");
            moduledefs["WatermelonStrikerRoom"] = module3;
            idmoduledefs[4] = module3;
            Property property10 = new Property();
            property10.name = "position";
            property10.properUtype = 40000;
            property10.properFlags = 4;
            property10.aliasID = 1;
            property10.defaultVal = new UnityEngine.Vector3();
            module3.propertys["position"] = property10;
            module3.usePropertyDescrAlias = true;
            module3.idpropertys[(ushort) property10.aliasID] = property10;
            Property property11 = new Property();
            property11.name = "direction";
            property11.properUtype = 40001;
            property11.properFlags = 4;
            property11.aliasID = 2;
            property11.defaultVal = new UnityEngine.Vector3();
            module3.propertys["direction"] = property11;
            module3.usePropertyDescrAlias = true;
            module3.idpropertys[(ushort) property11.aliasID] = property11;
            Property property12 = new Property();
            property12.name = "spaceID";
            property12.properUtype = 40002;
            property12.properFlags = 0x10;
            property12.aliasID = 3;
            uint num5;
            uint.TryParse("", out num5);
            property12.defaultVal = num5;
            module3.propertys["spaceID"] = property12;
            module3.usePropertyDescrAlias = true;
            module3.idpropertys[(ushort) property12.aliasID] = property12;
            Property property13 = new Property();
            property13.name = "cell_avatarInfosList";
            property13.properUtype = 5;
            property13.properFlags = 4;
            property13.aliasID = 4;
            // Each room's list properties take their defaults from a different registered array
            // type (26, 27, 28). Changing the id here changes the type of the default value,
            // not only its contents.
            property13.defaultVal = id2datatypes[26].parseDefaultValStr("");
            module3.propertys["cell_avatarInfosList"] = property13;
            module3.usePropertyDescrAlias = true;
            module3.idpropertys[(ushort) property13.aliasID] = property13;
            Property property14 = new Property();
            property14.name = "cell_launchKnifeUid";
            property14.properUtype = 8;
            property14.properFlags = 4;
            property14.aliasID = 5;
            uint num6;
            uint.TryParse("", out num6);
            // Stored as a uint like spaceID, not as a byte like the readyTime and status defaults.
            property14.defaultVal = num6;
            module3.propertys["cell_launchKnifeUid"] = property14;
            module3.usePropertyDescrAlias = true;
            module3.idpropertys[(ushort) property14.aliasID] = property14;
            Property property15 = new Property();
            property15.name = "cell_launchedKnifeList";
            property15.properUtype = 9;
            property15.properFlags = 4;
            property15.aliasID = 6;
            property15.defaultVal = id2datatypes[28].parseDefaultValStr("");
            module3.propertys["cell_launchedKnifeList"] = property15;
            module3.usePropertyDescrAlias = true;
            module3.idpropertys[(ushort) property15.aliasID] = property15;
            Property property16 = new Property();
            property16.name = "cell_readyTime";
            // cell_readyTime has properUtype 7 here and 13 in HoleRoom, so a property name does
            // not fix one utype across modules. Only the common three keep 40000 to 40002
            // everywhere.
            property16.properUtype = 7;
            property16.properFlags = 4;
            property16.aliasID = 7;
            byte num7;
            byte.TryParse("", out num7);
            property16.defaultVal = num7;
            module3.propertys["cell_readyTime"] = property16;
            module3.usePropertyDescrAlias = true;
            module3.idpropertys[(ushort) property16.aliasID] = property16;
            Property property17 = new Property();
            property17.name = "cell_roomStatus";
            property17.properUtype = 4;
            property17.properFlags = 4;
            property17.aliasID = 8;
            byte num8;
            // Parsing the text 0 succeeds and gives byte 0. cell_roomStatus is the only property
            // in each room that parses a digit instead of an empty string.
            byte.TryParse("0", out num8);
            property17.defaultVal = num8;
            module3.propertys["cell_roomStatus"] = property17;
            module3.usePropertyDescrAlias = true;
            module3.idpropertys[(ushort) property17.aliasID] = property17;
            Property property18 = new Property();
            property18.name = "cell_seatInfosList";
            property18.properUtype = 6;
            property18.properFlags = 4;
            property18.aliasID = 9;
            property18.defaultVal = id2datatypes[27].parseDefaultValStr("");
            module3.propertys["cell_seatInfosList"] = property18;
            module3.usePropertyDescrAlias = true;
            module3.idpropertys[(ushort) property18.aliasID] = property18;
            System.Collections.Generic.List<DATATYPE_BASE> list11 = new System.Collections.Generic.List<DATATYPE_BASE>();
            // serverLaunchKnife takes a single UINT8.
            list11.Add(id2datatypes[2]);
            Method method11 = new Method();
            method11.name = "serverLaunchKnife";
            // The alias id 1 matches serverSettlement on Avatar, which is allowed
            // because idmethods belongs to each module separately.
            method11.methodUtype = 21;
            method11.aliasID = 1;
            method11.args = list11;
            module3.methods["serverLaunchKnife"] = method11;
            module3.useMethodDescrAlias = true;
            module3.idmethods[(ushort) method11.aliasID] = method11;
            // Watermelon is module 5. It has only the common three properties and no methods, yet
            // still sets the method alias flag, so its idmethods stays empty.
            ScriptModule module4 = new ScriptModule("Watermelon");
            moduledefs["Watermelon"] = module4;
            idmoduledefs[5] = module4;
            Property property19 = new Property();
            property19.name = "position";
            property19.properUtype = 40000;
            property19.properFlags = 4;
            property19.aliasID = 1;
            property19.defaultVal = new UnityEngine.Vector3();
            module4.propertys["position"] = property19;
            module4.usePropertyDescrAlias = true;
            module4.idpropertys[(ushort) property19.aliasID] = property19;
            Property property20 = new Property();
            property20.name = "direction";
            property20.properUtype = 40001;
            property20.properFlags = 4;
            property20.aliasID = 2;
            property20.defaultVal = new UnityEngine.Vector3();
            module4.propertys["direction"] = property20;
            module4.usePropertyDescrAlias = true;
            module4.idpropertys[(ushort) property20.aliasID] = property20;
            Property property21 = new Property();
            property21.name = "spaceID";
            property21.properUtype = 40002;
            property21.properFlags = 0x10;
            property21.aliasID = 3;
            uint num9;
            uint.TryParse("", out num9);
            property21.defaultVal = num9;
            module4.propertys["spaceID"] = property21;
            module4.usePropertyDescrAlias = true;
            module4.idpropertys[(ushort) property21.aliasID] = property21;
            module4.useMethodDescrAlias = true;
            // HoleRoom is module 6. It shares four property names with WatermelonStrikerRoom at
            // the same aliases 4, 7, 8 and 9, but with different properUtype values. Its list
            // defaults come from ids 30 and 31 instead of 26 and 27.
            ScriptModule module5 = new ScriptModule("HoleRoom");
            moduledefs["HoleRoom"] = module5;
            idmoduledefs[6] = module5;
            Property property22 = new Property();
            property22.name = "position";
            property22.properUtype = 40000;
            property22.properFlags = 4;
            property22.aliasID = 1;
            property22.defaultVal = new UnityEngine.Vector3();
            module5.propertys["position"] = property22;
            module5.usePropertyDescrAlias = true;
            module5.idpropertys[(ushort) property22.aliasID] = property22;
            Property property23 = new Property();
            property23.name = "direction";
            property23.properUtype = 40001;
            property23.properFlags = 4;
            property23.aliasID = 2;
            property23.defaultVal = new UnityEngine.Vector3();
            module5.propertys["direction"] = property23;
            module5.usePropertyDescrAlias = true;
            module5.idpropertys[(ushort) property23.aliasID] = property23;
            Property property24 = new Property();
            property24.name = "spaceID";
            property24.properUtype = 40002;
            property24.properFlags = 0x10;
            property24.aliasID = 3;
            uint num10;
            uint.TryParse("", out num10);
            property24.defaultVal = num10;
            module5.propertys["spaceID"] = property24;
            module5.usePropertyDescrAlias = true;
            module5.idpropertys[(ushort) property24.aliasID] = property24;
            Property property25 = new Property();
            property25.name = "cell_avatarInfosList";
            property25.properUtype = 11;
            property25.properFlags = 4;
            property25.aliasID = 4;
            // Id 30 is the type registered as AnonymousArray_30.
            property25.defaultVal = id2datatypes[30].parseDefaultValStr("");
            module5.propertys["cell_avatarInfosList"] = property25;
            module5.usePropertyDescrAlias = true;
            module5.idpropertys[(ushort) property25.aliasID] = property25;
            Property property26 = new Property();
            property26.name = "cell_gameTime";
            property26.properUtype = 14;
            property26.properFlags = 4;
            property26.aliasID = 5;
            byte num11;
            byte.TryParse("", out num11);
            // A byte default, so the stored value is a byte.
            property26.defaultVal = num11;
            module5.propertys["cell_gameTime"] = property26;
            module5.usePropertyDescrAlias = true;
            module5.idpropertys[(ushort) property26.aliasID] = property26;
            Property property27 = new Property();
            property27.name = "cell_holeInfosList";
            property27.properUtype = 15;
            property27.properFlags = 4;
            property27.aliasID = 6;
            // The object for id 32 was already bound in initDefTypes, because init runs that step
            // before this one.
            property27.defaultVal = id2datatypes[32].parseDefaultValStr("");
            module5.propertys["cell_holeInfosList"] = property27;
            module5.usePropertyDescrAlias = true;
            module5.idpropertys[(ushort) property27.aliasID] = property27;
            Property property28 = new Property();
            property28.name = "cell_readyTime";
            property28.properUtype = 13;
            property28.properFlags = 4;
            property28.aliasID = 7;
            byte num12;
            byte.TryParse("", out num12);
            property28.defaultVal = num12;
            module5.propertys["cell_readyTime"] = property28;
            module5.usePropertyDescrAlias = true;
            module5.idpropertys[(ushort) property28.aliasID] = property28;
            Property property29 = new Property();
            property29.name = "cell_roomStatus";
            property29.properUtype = 10;
            property29.properFlags = 4;
            property29.aliasID = 8;
            byte num13;
            byte.TryParse("0", out num13);
            property29.defaultVal = num13;
            module5.propertys["cell_roomStatus"] = property29;
            module5.usePropertyDescrAlias = true;
            module5.idpropertys[(ushort) property29.aliasID] = property29;
            Property property30 = new Property();
            property30.name = "cell_seatInfosList";
            property30.properUtype = 12;
            property30.properFlags = 4;
            property30.aliasID = 9;
            property30.defaultVal = id2datatypes[31].parseDefaultValStr("");
            module5.propertys["cell_seatInfosList"] = property30;
            module5.usePropertyDescrAlias = true;
            module5.idpropertys[(ushort) property30.aliasID] = property30;
            // The flag is set although HoleRoom registers no methods.
            module5.useMethodDescrAlias = true;
        }

        /// <summary>
        /// Gives each primitive type an id, and possibly an extra name, then adds the composite
        /// types, then binds. Each primitive block looks up an object by a source name, stores it
        /// under a target name, and records id to object and name to id. When the two names are
        /// equal, the store rewrites the same entry with the same object.
        /// </summary>
        public static void initDefTypes()
        {
            ushort num = 2;
            string name = "UINT8";
            string str2 = "UINT8";
            DATATYPE_BASE datatype = null;
            // TryGetValue leaves the variable null when the source name is missing. That null is
            // then stored and mapped to the id without any error, which is why the final loop
            // checks for null.
            datatypes.TryGetValue(str2, out datatype);
            datatypes[name] = datatype;
            id2datatypes[num] = datatypes[name];
            datatype2id[name] = num;
            ushort num2 = 3;
            string str3 = "UINT16";
            string str4 = "UINT16";
            DATATYPE_BASE db2 = null;
            datatypes.TryGetValue(str4, out db2);
            datatypes[str3] = db2;
            id2datatypes[num2] = datatypes[str3];
            datatype2id[str3] = num2;
            ushort num3 = 5;
            string str5 = "UINT64";
            string str6 = "UINT64";
            DATATYPE_BASE db3 = null;
            datatypes.TryGetValue(str6, out db3);
            datatypes[str5] = db3;
            id2datatypes[num3] = datatypes[str5];
            datatype2id[str5] = num3;
            ushort num4 = 4;
            // UID gets the UINT32 object under a second name, and id 4 is recorded for UID. The
            // name UINT32 keeps its datatypes entry but gets no entry in datatype2id, so only UID
            // resolves to an id.
            string str7 = "UID";
            string str8 = "UINT32";
            DATATYPE_BASE db4 = null;
            datatypes.TryGetValue(str8, out db4);
            datatypes[str7] = db4;
            id2datatypes[num4] = datatypes[str7];
            datatype2id[str7] = num4;
            ushort num5 = 6;
            string str9 = "INT8";
            string str10 = "INT8";
            DATATYPE_BASE db5 = null;
            datatypes.TryGetValue(str10, out db5);
            datatypes[str9] = db5;
            id2datatypes[num5] = datatypes[str9];
            datatype2id[str9] = num5;
            ushort num6 = 7;
            string str11 = "INT16";
            string str12 = "INT16";
            DATATYPE_BASE db6 = null;
            datatypes.TryGetValue(str12, out db6);
            datatypes[str11] = db6;
            id2datatypes[num6] = datatypes[str11];
            datatype2id[str11] = num6;
            ushort num7 = 8;
            string str13 = "INT32";
            string str14 = "INT32";
            DATATYPE_BASE db7 = null;
            datatypes.TryGetValue(str14, out db7);
            datatypes[str13] = db7;
            id2datatypes[num7] = datatypes[str13];
            datatype2id[str13] = num7;
            ushort num8 = 9;
            string str15 = "INT64";
            string str16 = "INT64";
            DATATYPE_BASE db8 = null;
            datatypes.TryGetValue(str16, out db8);
            datatypes[str15] = db8;
            id2datatypes[num8] = datatypes[str15];
            datatype2id[str15] = num8;
            // Ids do not follow registration order. STRING gets 1 and UNICODE 12, and 12 is the id
            // used for reqCreateAvatar's text arguments.
            ushort num9 = 1;
            string str17 = "STRING";
            string str18 = "STRING";
            DATATYPE_BASE db9 = null;
            datatypes.TryGetValue(str18, out db9);
            datatypes[str17] = db9;
            id2datatypes[num9] = datatypes[str17];
            datatype2id[str17] = num9;
            ushort num10 = 12;
            string str19 = "UNICODE";
            string str20 = "UNICODE";
            DATATYPE_BASE db10 = null;
            datatypes.TryGetValue(str20, out db10);
            datatypes[str19] = db10;
            id2datatypes[num10] = datatypes[str19];
            datatype2id[str19] = num10;
            ushort num11 = 13;
            string str21 = "FLOAT";
            string str22 = "FLOAT";
            DATATYPE_BASE db11 = null;
            datatypes.TryGetValue(str22, out db11);
            datatypes[str21] = db11;
            id2datatypes[num11] = datatypes[str21];
            datatype2id[str21] = num11;
            ushort num12 = 14;
            string str23 = "DOUBLE";
            string str24 = "DOUBLE";
            DATATYPE_BASE db12 = null;
            datatypes.TryGetValue(str24, out db12);
            datatypes[str23] = db12;
            id2datatypes[num12] = datatypes[str23];
            datatype2id[str23] = num12;
            ushort num13 = 10;
            // The four blocks from here all use id 10. datatype2id maps all four names to 10. Each
            // write to id2datatypes[10] replaces the previous one, so after the PY_LIST block, id
            // 10 points at the PY_LIST instance, one of four distinct objects.
            string str25 = "PYTHON";
            string str26 = "PYTHON";
            DATATYPE_BASE db13 = null;
            datatypes.TryGetValue(str26, out db13);
            datatypes[str25] = db13;
            id2datatypes[num13] = datatypes[str25];
            datatype2id[str25] = num13;
            ushort num14 = 10;
            string str27 = "PY_DICT";
            string str28 = "PY_DICT";
            DATATYPE_BASE db14 = null;
            datatypes.TryGetValue(str28, out db14);
            datatypes[str27] = db14;
            id2datatypes[num14] = datatypes[str27];
            datatype2id[str27] = num14;
            ushort num15 = 10;
            string str29 = "PY_TUPLE";
            string str30 = "PY_TUPLE";
            DATATYPE_BASE db15 = null;
            datatypes.TryGetValue(str30, out db15);
            datatypes[str29] = db15;
            id2datatypes[num15] = datatypes[str29];
            datatype2id[str29] = num15;
            ushort num16 = 10;
            string str31 = "PY_LIST";
            string str32 = "PY_LIST";
            DATATYPE_BASE db16 = null;
            datatypes.TryGetValue(str32, out db16);
            datatypes[str31] = db16;
            id2datatypes[num16] = datatypes[str31];
            datatype2id[str31] = num16;
            ushort num17 = 20;
            string str33 = "ENTITYCALL";
            string str34 = "ENTITYCALL";
            DATATYPE_BASE db17 = null;
            datatypes.TryGetValue(str34, out db17);
            datatypes[str33] = db17;
            id2datatypes[num17] = datatypes[str33];
            datatype2id[str33] = num17;
            // BLOB takes id 11, between PYTHON and STRING's neighbour UNICODE, and the vectors
            // follow at 15 to 17.
            ushort num18 = 11;
            string str35 = "BLOB";
            string str36 = "BLOB";
            DATATYPE_BASE db18 = null;
            datatypes.TryGetValue(str36, out db18);
            datatypes[str35] = db18;
            id2datatypes[num18] = datatypes[str35];
            datatype2id[str35] = num18;
            ushort num19 = 15;
            string str37 = "VECTOR2";
            string str38 = "VECTOR2";
            DATATYPE_BASE db19 = null;
            datatypes.TryGetValue(str38, out db19);
            datatypes[str37] = db19;
            id2datatypes[num19] = datatypes[str37];
            datatype2id[str37] = num19;
            ushort num20 = 16;
            string str39 = "VECTOR3";
            string str40 = "VECTOR3";
            DATATYPE_BASE db20 = null;
            datatypes.TryGetValue(str40, out db20);
            datatypes[str39] = db20;
            id2datatypes[num20] = datatypes[str39];
            datatype2id[str39] = num20;
            ushort num21 = 17;
            string str41 = "VECTOR4";
            string str42 = "VECTOR4";
            DATATYPE_BASE db21 = null;
            datatypes.TryGetValue(str42, out db21);
            datatypes[str41] = db21;
            id2datatypes[num21] = datatypes[str41];
            datatype2id[str41] = num21;
            // From here on, each type is created fresh rather than looked up, because these
            // composite types exist only in this table. Their ids run upward from 22 to 34.
            ushort num22 = 22;
            string key = "ENTITY_LIST";
            // The object is created and stored under its name and id in one step. There is no
            // lookup, so these composite entries are never null.
            DATATYPE_BASE item = new DATATYPE_ENTITY_LIST();
            datatypes[key] = item;
            id2datatypes[num22] = datatypes[key];
            datatype2id[key] = num22;
            ushort num23 = 23;
            string str44 = "AVATAR_INFOS";
            DATATYPE_BASE base4 = new DATATYPE_AVATAR_INFOS();
            datatypes[str44] = base4;
            id2datatypes[num23] = datatypes[str44];
            datatype2id[str44] = num23;
            ushort num24 = 24;
            string str45 = "SEAT_INFOS";
            DATATYPE_BASE base5 = new DATATYPE_SEAT_INFOS();
            datatypes[str45] = base5;
            id2datatypes[num24] = datatypes[str45];
            datatype2id[str45] = num24;
            ushort num25 = 25;
            string str46 = "HOLE_INFOS";
            DATATYPE_BASE base6 = new DATATYPE_HOLE_INFOS();
            datatypes[str46] = base6;
            id2datatypes[num25] = datatypes[str46];
            datatype2id[str46] = num25;
            ushort num26 = 26;
            string str47 = "AnonymousArray_26";
            DATATYPE_BASE base7 = new DATATYPE_AnonymousArray_26();
            datatypes[str47] = base7;
            id2datatypes[num26] = datatypes[str47];
            datatype2id[str47] = num26;
            ushort num27 = 27;
            string str48 = "AnonymousArray_27";
            DATATYPE_BASE base8 = new DATATYPE_AnonymousArray_27();
            datatypes[str48] = base8;
            id2datatypes[num27] = datatypes[str48];
            datatype2id[str48] = num27;
            ushort num28 = 28;
            string str49 = "AnonymousArray_28";
            DATATYPE_BASE base9 = new DATATYPE_AnonymousArray_28();
            datatypes[str49] = base9;
            id2datatypes[num28] = datatypes[str49];
            datatype2id[str49] = num28;
            ushort num29 = 29;
            string str50 = "AnonymousArray_29";
            DATATYPE_BASE base10 = new DATATYPE_AnonymousArray_29();
            datatypes[str50] = base10;
            id2datatypes[num29] = datatypes[str50];
            datatype2id[str50] = num29;
            ushort num30 = 30;
            string str51 = "AnonymousArray_30";
            DATATYPE_BASE base11 = new DATATYPE_AnonymousArray_30();
            datatypes[str51] = base11;
            id2datatypes[num30] = datatypes[str51];
            datatype2id[str51] = num30;
            ushort num31 = 31;
            string str52 = "AnonymousArray_31";
            DATATYPE_BASE base12 = new DATATYPE_AnonymousArray_31();
            datatypes[str52] = base12;
            id2datatypes[num31] = datatypes[str52];
            datatype2id[str52] = num31;
            ushort num32 = 32;
            string str53 = "AnonymousArray_32";
            DATATYPE_BASE base13 = new DATATYPE_AnonymousArray_32();
            datatypes[str53] = base13;
            id2datatypes[num32] = datatypes[str53];
            datatype2id[str53] = num32;
            ushort num33 = 33;
            string str54 = "AnonymousArray_33";
            DATATYPE_BASE base14 = new DATATYPE_AnonymousArray_33();
            datatypes[str54] = base14;
            id2datatypes[num33] = datatypes[str54];
            datatype2id[str54] = num33;
            ushort num34 = 34;
            string str55 = "AnonymousArray_34";
            DATATYPE_BASE base15 = new DATATYPE_AnonymousArray_34();
            datatypes[str55] = base15;
            id2datatypes[num34] = datatypes[str55];
            datatype2id[str55] = num34;
            // Binding runs only after every name and id above is registered, so the tables are
            // complete when any bind runs. Because Keys is being enumerated, bind must not add or
            // remove entries in datatypes, or the enumerator throws InvalidOperationException.
            foreach (string typeName in datatypes.Keys)
            {
                // An object stored under two names is visited once per name. The UINT32 object is
                // also stored as UID, so its bind runs twice.
                DATATYPE_BASE type = datatypes[typeName];
                // Skips names whose lookup in initDefTypes found nothing. Calling bind on null
                // would throw NullReferenceException.
                if (type != null)
                {
                    type.bind();
                }
            }
        }
    }
}
