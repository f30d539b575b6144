/*
 * Checks the static tables that EntityDef.init() fills. Type names and wire ids must lead to one
 * shared datatype instance, and modules must be reachable by name and by id. Property and method
 * indexes must agree with each other. Room lists must start empty with their element types, and
 * reset() and clear() must behave as named. The tables are shared statics, so parallel test runs
 * are turned off for the whole assembly.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace KBEngine.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Xunit;

    /// <summary>EntityDef's tables are static, so every test starts from a fresh init().</summary>
    public class EntityDefTests
    {
        public EntityDefTests()
        {
            // clear() runs before init(), so each test sees only what init() fills, whatever an
            // earlier test added or emptied.
            EntityDef.clear();
            EntityDef.init();
        }

        [Fact]
        public void init_maps_type_names_and_wire_ids_to_one_instance()
        {
            Assert.Equal(2, EntityDef.datatype2id["UINT8"]);
            Assert.Equal(12, EntityDef.datatype2id["UNICODE"]);
            Assert.Equal(23, EntityDef.datatype2id["AVATAR_INFOS"]);
            Assert.IsType<DATATYPE_UINT8>(EntityDef.datatypes["UINT8"]);
            foreach (string name in new[] { "UINT8", "UNICODE", "AVATAR_INFOS" })
            {
                // A name and its wire id must give the very same instance, not just an equal one.
                Assert.Same(EntityDef.datatypes[name], EntityDef.id2datatypes[EntityDef.datatype2id[name]]);
            }

            // UID is an alias: its name gets id 4 and the UINT32 instance, while UINT32 itself has
            // no name-to-id entry.
            Assert.Equal(4, EntityDef.datatype2id["UID"]);
            Assert.Same(EntityDef.datatypes["UINT32"], EntityDef.datatypes["UID"]);
            Assert.Same(EntityDef.datatypes["UINT32"], EntityDef.id2datatypes[4]);
            Assert.IsType<DATATYPE_UINT32>(EntityDef.datatypes["UID"]);
            Assert.False(EntityDef.datatype2id.ContainsKey("UINT32"));

            // PYTHON and the python containers share id 10; whichever is stored last must decode it.
            Assert.Equal(10, EntityDef.datatype2id["PY_LIST"]);
            // Id 10 must decode as DATATYPE_PYTHON even though PY_LIST also maps to 10.
            Assert.IsType<DATATYPE_PYTHON>(EntityDef.id2datatypes[10]);

            var composites = EntityDef.datatype2id.Where(pair => pair.Value >= 22).ToList();
            // Range(22, 13) is ids 22 through 34, and the equality fails if any id repeats or is
            // skipped.
            Assert.Equal(Enumerable.Range(22, 13), composites.Select(pair => (int) pair.Value).OrderBy(id => id));
            foreach (var pair in composites)
            {
                // For example, id 23 is AVATAR_INFOS and must decode with DATATYPE_AVATAR_INFOS.
                Assert.Equal("DATATYPE_" + pair.Key, EntityDef.id2datatypes[pair.Value].GetType().Name);
            }
        }

        [Fact]
        public void init_builds_modules_found_by_name_and_by_id()
        {
            ScriptModule avatar = EntityDef.moduledefs["Avatar"];
            Assert.Same(avatar, EntityDef.idmoduledefs[2]);
            Assert.Equal("Avatar", avatar.name);
            // Module ids need not be contiguous: Avatar is 2 and no module has 3.
            Assert.False(EntityDef.idmoduledefs.ContainsKey(3));
            Assert.Same(avatar.propertys["cell_avatarInfos"], avatar.idpropertys[6]);

            Method create = EntityDef.moduledefs["Account"].base_methods["reqCreateAvatar"];
            Assert.Same(create, EntityDef.moduledefs["Account"].idbase_methods[1]);
            // Args hold the shared datatype instances in declared order: two UNICODE, then UINT8.
            Assert.Equal(new[] { EntityDef.datatypes["UNICODE"], EntityDef.datatypes["UNICODE"], EntityDef.datatypes["UINT8"] }, create.args);

            Assert.Same(avatar.methods["serverSettlement"], avatar.idmethods[1]);
            // serverSettlement is found in idmethods by alias 1 and is not a base method.
            Assert.False(avatar.base_methods.ContainsKey("serverSettlement"));
            // A method without arguments has an empty list, not null.
            Assert.Empty(avatar.methods["reqLeaveRoom"].args);

            Assert.IsType<UnityEngine.Vector3>(avatar.propertys["position"].defaultVal);
            // Both sides are boxed, so the default's type must match too: an int 0 would fail
            // where the uint 0 passes.
            Assert.Equal((object) 0u, avatar.propertys["spaceID"].defaultVal);
            Assert.Equal((object) (byte) 0, avatar.propertys["base_gameType"].defaultVal);
            Assert.IsType<AVATAR_INFOS>(avatar.propertys["cell_avatarInfos"].defaultVal);
        }

        [Fact]
        public void init_gives_each_room_list_an_empty_list_of_its_element_type()
        {
            var striker = EntityDef.moduledefs["WatermelonStrikerRoom"].propertys;
            var hole = EntityDef.moduledefs["HoleRoom"].propertys;
            Assert.Empty(Assert.IsType<List<AVATAR_INFOS>>(striker["cell_avatarInfosList"].defaultVal));
            Assert.Empty(Assert.IsType<List<SEAT_INFOS>>(striker["cell_seatInfosList"].defaultVal));
            Assert.Empty(Assert.IsType<List<int>>(striker["cell_launchedKnifeList"].defaultVal));
            Assert.Empty(Assert.IsType<List<AVATAR_INFOS>>(hole["cell_avatarInfosList"].defaultVal));
            Assert.Empty(Assert.IsType<List<SEAT_INFOS>>(hole["cell_seatInfosList"].defaultVal));
            Assert.Empty(Assert.IsType<List<HOLE_INFOS>>(hole["cell_holeInfosList"].defaultVal));

            // A default shared between properties would let one entity's list fill another's.
            Assert.NotSame(striker["cell_avatarInfosList"].defaultVal, EntityDef.id2datatypes[26].parseDefaultValStr(""));
        }

        [Fact]
        public void init_indexes_every_property_and_method_under_its_own_key()
        {
            // Ordinal order puts "Watermelon" before "WatermelonStrikerRoom", and exactly these
            // five modules must exist.
            Assert.Equal(new[] { "Account", "Avatar", "HoleRoom", "Watermelon", "WatermelonStrikerRoom" }, EntityDef.moduledefs.Keys.OrderBy(name => name, System.StringComparer.Ordinal));
            foreach (ScriptModule module in EntityDef.moduledefs.Values)
            {
                Assert.Equal(module.propertys.Count, module.idpropertys.Count);
                foreach (Property property in module.propertys.Values)
                {
                    // Each property is indexed under its aliasID cast to ushort.
                    Assert.Same(property, module.idpropertys[(ushort) property.aliasID]);
                }

                // Every method is in methods, and the sum shows each one sits in exactly one id
                // table.
                Assert.Equal(module.methods.Count, module.idmethods.Count + module.idbase_methods.Count);
                foreach (Method method in module.methods.Values)
                {
                    Assert.NotNull(method.args);
                    // An aliasID of -1 marks a base method, which is keyed by methodUtype in
                    // idbase_methods. Any other method is keyed by its alias in idmethods.
                    Assert.Same(method, method.aliasID == -1 ? module.idbase_methods[method.methodUtype] : module.idmethods[(ushort) method.aliasID]);
                    Assert.Equal(method.aliasID == -1, module.base_methods.ContainsKey(method.name));
                }
            }
        }

        [Fact]
        public void reset_rebuilds_every_table_from_scratch_with_new_instances()
        {
            int[] before = counts();
            ScriptModule avatar = EntityDef.moduledefs["Avatar"];
            DATATYPE_BASE unicode = EntityDef.datatypes["UNICODE"];
            // The extra module must be gone after reset(), which the equal counts check.
            EntityDef.moduledefs["Stale"] = new ScriptModule("Stale");

            Assert.True(EntityDef.reset());

            Assert.Equal(before, counts());
            Assert.NotSame(avatar, EntityDef.moduledefs["Avatar"]);
            Assert.NotSame(unicode, EntityDef.id2datatypes[12]);
        }

        [Fact]
        public void clear_empties_all_six_tables()
        {
            EntityDef.clear();

            // All six counts must be zero.
            Assert.Equal(new int[6], counts());
            Assert.False(EntityDef.idmoduledefs.ContainsKey(2));
            Assert.False(EntityDef.datatypes.ContainsKey("UINT8"));
        }

        private static int[] counts()
        {
            // The order is fixed so that the two arrays compare position by position.
            return new[] { EntityDef.datatype2id.Count, EntityDef.datatypes.Count, EntityDef.id2datatypes.Count, EntityDef.entityclass.Count, EntityDef.moduledefs.Count, EntityDef.idmoduledefs.Count };
        }
    }
}
