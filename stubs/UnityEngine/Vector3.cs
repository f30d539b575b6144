// Stand-in for Unity's UnityEngine.Vector3: EntityDef only creates one as a default value.
namespace UnityEngine
{
    public struct Vector3
    {
    }
}
