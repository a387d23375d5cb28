/*
 * Checks that a server role of each object type becomes the expected character class in the city,
 * with info taken from the shipped config. Enter sends a role through the test's game server at an
 * offset from the hero, steps frames until ThingsContainer holds it, runs five more and returns
 * it. Quit sends the quit notice and waits until the container no longer has the id. Each test
 * uses its own ids, so a role left behind by a failed test cannot be mistaken for another's.
 */
using System;
using map;
using role;
using UnityEngine;
using Xunit;
using static City;

// Server roles of every object type in the city as the start enters it: CCharacterUtil builds
// their info, ThingsContainer the character class the type names, from the shipped config rows.
[Collection("City")]
public class RolesTests
{
    // The server shows a role (dx, dz from the hero) and the city builds it.
    static BaseCharacter Enter(uint id, uint objectType, uint typeID, float dx = 3, float dz = 3)
    {
        Vector3 hero = MainCityModule.GetHero().transform.position;
        // masterID 10001 is the logged-in hero's id, which the pet test reads back as masterId.
        ThinRole role = new ThinRole { id = id, objectType = objectType, typeID = typeID, hp = 80, maxHp = 100, masterID = 10001 };
        // The role's y carries the world z: with the hero at (10, 0, 10) and the default offsets,
        // the role stands at x 13, z 13.
        role.pos = new Position { x = hero.x + dx, y = hero.z + dz };
        City.Server().Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = role });
        // The city is already entered by then, so this returns the same module every time.
        ThingsContainer things = City.Enter().thingsContainer;
        Assert.True(Frames(() => things.GetCharacter(id) != null));
        EngineLoop.Frames(5, 1f / 30f);
        // Read again from the container after the extra frames rather than kept from the wait
        // above.
        return things.GetCharacter(id);
    }

    static void Quit(uint id)
    {
        City.Server().Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = id });
        Assert.True(Frames(() => City.Enter().thingsContainer.GetCharacter(id) == null));
    }

    [Fact]
    public void ModelRolesOfObjectTypes7And15ComeInAsNpcs()
    {
        City.Enter();
        // Ids 5607 and 5615, each quit before the next type enters.
        foreach (uint type in new uint[] { 7, 15 })
        {
            NpcCharacter npc = Assert.IsType<NpcCharacter>(Enter(5600 + type, type, 160000001));
            Assert.Equal((int)type, npc.info.type);
            Assert.Equal("Guide", npc.info.name);
            Assert.NotNull(npc.avatarControl);
            Quit(npc.info.id);
        }
    }

    [Fact]
    public void ACollectingNpcComesInAsAResourceNode()
    {
        City.Enter();
        // An npc of type 4 whose id is 26xxxxxxx is the client's collecting npc, 1003.
        ResourceCharacter node = Assert.IsType<ResourceCharacter>(Enter(5610, 4, 260000001));
        // The type read back is Npc_Collect, not the 4 the server sent.
        Assert.Equal(CharacterType.Npc_Collect, node.info.type);
        Assert.Equal("Ore", node.info.name);
        Assert.Equal("Monster01", node.info.modelID);
        Quit(5610);
    }

    [Fact]
    public void ATombstoneShowsItsEffectUntilItGoes()
    {
        City.Enter();
        TombStoneCharacter stone = Assert.IsType<TombStoneCharacter>(Enter(5611, 13, 160000003));
        EffectThing effect = stone.effect;
        Assert.Same(stone.transform, effect.transform.parent);
        Assert.NotNull(effect.transform.Find("Marker01(Clone)"));
        Quit(5611);
        // The test keeps its own reference to the character; quitting clears its effect field.
        Assert.Null(stone.effect);
    }

    [Fact]
    public void APowderBarrelIsATrapTheHeroSetsOffNearIt()
    {
        City.Enter();
        // Monster 3003 goes off within 2 of the hero: the client asks the server to touch it (2030).
        TrapClientCharacter trap = Assert.IsType<TrapClientCharacter>(Enter(5612, 20, 3003, 1, 1));
        // Offsets of 1 and 1 put the barrel about 1.41 from the hero, inside the 2 that sets it
        // off.
        Assert.Same(trap.transform, trap.effect.transform.parent);
        TouchPowderBarrel touch = null;
        // Received gives the last message with opcode 2030, so this polls until one has arrived.
        Assert.True(Frames(() => (touch = City.Server().Received<TouchPowderBarrel>((OpCode)2030)) != null));
        Assert.Equal(5612u, touch.objID);
        Quit(5612);
    }

    [Fact]
    public void AFortComesInWithItsTurningGunBody()
    {
        City.Enter();
        FortCharacter fort = Assert.IsType<FortCharacter>(Enter(5613, 21, 3004));
        Assert.Equal("Fort", fort.info.name);
        Assert.Equal(8, fort.extraBodyResID);
        Assert.NotNull(fort.fortStaticAvatarControl);
        // Compared to three decimal places: the gun body stands at the fort's x.
        Assert.Equal(fort.transform.position.x, fort.fortStaticBody.transform.position.x, 3);
        Quit(5613);
        // Quitting clears the body reference the test still holds a handle to.
        Assert.Null(fort.fortStaticBody);
    }

    [Fact]
    public void DecoyAndElfPetsComeInAsPetsNoOneTargets()
    {
        MainCityModule city = City.Enter();
        foreach (uint type in new uint[] { CharacterType.DUMMY_PET, CharacterType.ELF })
        {
            DummyCharacter pet = Assert.IsType<DummyCharacter>(Enter(5620 + type, type, 40010001));
            CCharacterInfo_Fight info = Assert.IsType<CCharacterInfo_Fight>(pet.info);
            Assert.Equal((int)type, info.type);
            Assert.Equal("Wolf", info.name);
            Assert.Equal(10001u, info.masterId);
            // Neither pet may be targeted, though both have hp 80 and a master.
            Assert.False(city.thingsContainer.IsCharacterCanAttacked(pet));
            Quit(pet.info.id);
        }
    }
}
