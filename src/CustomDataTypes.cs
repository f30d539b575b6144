namespace KBEngine
{
    /// <summary>
    /// Values of the game's FIXED_DICT types. Their fields live in the server's definitions,
    /// which this code does not hold.
    /// </summary>
    public class AVATAR_INFOS
    {
    }

    public class SEAT_INFOS
    {
    }

    public class HOLE_INFOS
    {
    }

    public class DATATYPE_ENTITY_LIST : DATATYPE_BASE
    {
    }

    public class DATATYPE_AVATAR_INFOS : DATATYPE_BASE
    {
        public override object parseDefaultValStr(string v)
        {
            return new AVATAR_INFOS();
        }
    }

    public class DATATYPE_SEAT_INFOS : DATATYPE_BASE
    {
    }

    public class DATATYPE_HOLE_INFOS : DATATYPE_BASE
    {
    }

    /// <summary>Array of AVATAR_INFOS (WatermelonStrikerRoom's cell_avatarInfosList).</summary>
    public class DATATYPE_AnonymousArray_26 : DATATYPE_BASE
    {
        public override object parseDefaultValStr(string v)
        {
            return new System.Collections.Generic.List<AVATAR_INFOS>();
        }
    }

    /// <summary>Array of SEAT_INFOS (WatermelonStrikerRoom's cell_seatInfosList).</summary>
    public class DATATYPE_AnonymousArray_27 : DATATYPE_BASE
    {
        public override object parseDefaultValStr(string v)
        {
            return new System.Collections.Generic.List<SEAT_INFOS>();
        }
    }

    /// <summary>Array of INT32 (WatermelonStrikerRoom's cell_launchedKnifeList).</summary>
    public class DATATYPE_AnonymousArray_28 : DATATYPE_BASE
    {
        public override object parseDefaultValStr(string v)
        {
            return new System.Collections.Generic.List<int>();
        }
    }

    public class DATATYPE_AnonymousArray_29 : DATATYPE_BASE
    {
    }

    /// <summary>Array of AVATAR_INFOS (HoleRoom's cell_avatarInfosList).</summary>
    public class DATATYPE_AnonymousArray_30 : DATATYPE_BASE
    {
        public override object parseDefaultValStr(string v)
        {
            return new System.Collections.Generic.List<AVATAR_INFOS>();
        }
    }

    /// <summary>Array of SEAT_INFOS (HoleRoom's cell_seatInfosList).</summary>
    public class DATATYPE_AnonymousArray_31 : DATATYPE_BASE
    {
        public override object parseDefaultValStr(string v)
        {
            return new System.Collections.Generic.List<SEAT_INFOS>();
        }
    }

    /// <summary>Array of HOLE_INFOS (HoleRoom's cell_holeInfosList).</summary>
    public class DATATYPE_AnonymousArray_32 : DATATYPE_BASE
    {
        public override object parseDefaultValStr(string v)
        {
            return new System.Collections.Generic.List<HOLE_INFOS>();
        }
    }

    public class DATATYPE_AnonymousArray_33 : DATATYPE_BASE
    {
    }

    public class DATATYPE_AnonymousArray_34 : DATATYPE_BASE
    {
    }
}
