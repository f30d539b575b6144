// Stand-in for the KBEngine client plugin's data type classes: only the members that
// EntityDef and the game's own types call.
namespace KBEngine
{
    public class DATATYPE_BASE
    {
        /// <summary>Resolves the types this one contains; a primitive contains none.</summary>
        public virtual void bind()
        {
        }

        /// <summary>The value a property of this type starts with; none for the base type.</summary>
        public virtual object parseDefaultValStr(string v)
        {
            return null;
        }
    }

    public class DATATYPE_UINT8 : DATATYPE_BASE { }
    public class DATATYPE_UINT16 : DATATYPE_BASE { }
    public class DATATYPE_UINT32 : DATATYPE_BASE { }
    public class DATATYPE_UINT64 : DATATYPE_BASE { }
    public class DATATYPE_INT8 : DATATYPE_BASE { }
    public class DATATYPE_INT16 : DATATYPE_BASE { }
    public class DATATYPE_INT32 : DATATYPE_BASE { }
    public class DATATYPE_INT64 : DATATYPE_BASE { }
    public class DATATYPE_FLOAT : DATATYPE_BASE { }
    public class DATATYPE_DOUBLE : DATATYPE_BASE { }
    public class DATATYPE_STRING : DATATYPE_BASE { }
    public class DATATYPE_VECTOR2 : DATATYPE_BASE { }
    public class DATATYPE_VECTOR3 : DATATYPE_BASE { }
    public class DATATYPE_VECTOR4 : DATATYPE_BASE { }
    public class DATATYPE_PYTHON : DATATYPE_BASE { }
    public class DATATYPE_UNICODE : DATATYPE_BASE { }
    public class DATATYPE_ENTITYCALL : DATATYPE_BASE { }
    public class DATATYPE_BLOB : DATATYPE_BASE { }
}
