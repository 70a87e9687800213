// The game's three scenes, built as the Unity editor would have wired them: each script on
// its own GameObject in the order shared/GAME.md lists, the values the editor sets, the
// objects and prefabs the scripts read from, and blank placeholders for the rest.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each builder creates its objects in order and ends with Fill, which has to come after the
/// builder's own assignments since it only fills what is still empty; Menu then links the left
/// arrow after Fill.
/// </summary>
public static class Scenes
{
    // How long the scripts index each array field.
    static readonly Dictionary<string, int> ArrayLengths = new Dictionary<string, int>
    {
        ["BgSet"] = 4, ["BtnImage"] = 2, ["DollorName"] = 6, ["FinalSkillIcon"] = 5, ["HeroRank"] = 3,
        ["ItemList"] = 5, ["ItemLvs"] = 5, ["LevelB"] = 10, ["LevelF"] = 10, ["NoPetsEquip"] = 10,
        ["PetsEquip"] = 10, ["TutoLable"] = 8, ["UnEquipItem"] = 5, ["UnPetsEquip"] = 10, ["actorIcon"] = 5,
        ["actorInfo"] = 5, ["actorLabel"] = 1, ["actorNotice"] = 4, ["actors"] = 5, ["adLabels"] = 8,
        ["arrows"] = 2, ["btnBlock"] = 1, ["dialogs"] = 13, ["etcLabels"] = 15, ["fillLv"] = 10,
        ["heroUpgrade"] = 5, ["hero_List"] = 5, ["itemLv"] = 6, ["plusBtn"] = 10, ["rewardBtn"] = 11,
        ["rewardFin"] = 11, ["rewardGet"] = 11, ["rewardNotice"] = 11, ["rewordLb"] = 12, ["spaceship"] = 6,
        ["tuto1"] = 10,
    };

    // Placeholders whose Animator or AudioSource a script reads.
    static readonly string[] Animated = { "atk", "moveAni", "EnegyWn", "ShieldPower", "ItemAni", "Boss_warning", "skilledPower" };
    /// <summary>
    /// Matched against the placeholder's full name, so only single fields named exactly like these
    /// get the component, never array elements such as atk[0].
    /// </summary>
    static readonly string[] Sounding = { "Boom", "Barrier", "Laser" };

    public static void Register()
    {
        // The Loading name builds the same scene as Menu, and build index 11 resolves to Battle.
        Engine.Scenes["Opening"] = Opening;
        Engine.Scenes["Menu"] = Menu;
        Engine.Scenes["Loading"] = Menu;
        Engine.Scenes["Battle"] = Battle;
        Engine.BuildIndex[11] = "Battle";
    }

    static void Opening()
    {
        Add<StartS>();
        Add<Opening>().gameObject.AddComponent<AudioSource>();
        Fill();
    }

    static void Menu()
    {
        MenuData(true);
        Add<SceneManager2>().sceneName = "Battle";
        Add<ExitVER>();
        Fill();

        // The left arrow switches the same hero panel as the right one.
        var right = (CharactorChange)Engine.Components(typeof(CharactorChange))[0];
        var left = (CharactorChange1)Engine.Components(typeof(CharactorChange1))[0];
        (left.actors, left.arrows, left.actorInfo, left.actorIcon) = (right.actors, right.arrows, right.actorInfo, right.actorIcon);
    }

    static void Battle()
    {
        // false leaves out CharactorChange1, PetBuy and the ten PetEquip scripts.
        MenuData(false);

        var boss = Add<Boss>();
        var bosses = Child(boss.gameObject, "Boss");
        // Boss gets a child Boss with thirty-one children, Boss0 to Boss30.
        for (int i = 0; i < 31; i++) Child(bosses, "Boss" + i);
        Add<Boss_Stat>().Boss_Atk = 20;
        Add<Timer>();
        Add<SpawnManager>();
        var game = Add<GameManager>();
        Add<SoundManager>().gameObject.AddComponent<AudioSource>();

        var explosions = Add<ExplosionManager>();
        // The lambda's parameter type picks the component Prefab<T> adds, here Explosion; the Hit
        // prefab differs only by its 0.3 shootDelay.
        explosions.ExplosionPrefab = Prefab("Explosion", "Untagged", (Explosion e) => e.canExplsion = true);
        explosions.HitPrefab = Prefab("Hit", "Untagged", (Explosion e) => { e.canExplsion = true; e.shootDelay = 0.3f; });

        var enemies = Add<EnemyManager>();
        // Meteors are bare tagged objects with no script.
        enemies.EnePrefab = Prefab("Meteor", "Enemy");
        enemies.EnePrefab1 = Prefab("Meteor1", "Enemy1");
        enemies.EnePrefab2 = Prefab("Meteor2", "Enemy2");
        enemies.EnePrefab3 = Prefab("Meteor3", "Enemy3");
        // The tag picks SoldierOther's branch: Soldier1 drops money, SoldierI an item, SoldierHP
        // the second item; Soldier4 and Soldier5 reuse Soldier1 with 20 HP, and SoldierPower
        // matches none of its tag checks.
        enemies.SoliderEnePre1 = Soldier("Soldier1", "Soldier1", 10);
        enemies.SoliderEnePre2 = Soldier("Soldier2", "SoldierI", 10);
        enemies.SoliderEnePre3 = Soldier("Soldier3", "SoldierHP", 10);
        enemies.SoliderEnePre4 = Soldier("Soldier4", "Soldier1", 20);
        enemies.SoliderEnePre5 = Soldier("Soldier5", "Soldier1", 20);
        enemies.SoliderEnePre6 = Soldier("Soldier6", "SoldierPower", 30);

        var objects = Add<ObjectManager>();
        // Each hero's array holds the normal bullet at index 0 and the P bullet at index 1.
        objects.BulletPrefab_Black = Bullets("Black");
        objects.BulletPrefab_Kana = Bullets("Kana");
        objects.BulletPrefab_Trion = Bullets("Trion");
        objects.BulletPrefab_Ctuan = Bullets("Ctuan");
        objects.BulletPrefab_Jin = Bullets("Jin");
        objects.BulletPrefab_Ctuan_Sub = new[] { Bullet("Ctuan_Sub", "Bullet") };
        objects.BulletPrefab_Ctuan_Sub2 = new[] { Bullet("Ctuan_Sub2", "Bullet") };
        // Pet bullets are tagged PetLaser, which SoldierOther answers with Pet.instance.petPower
        // instead of the player's attack.
        objects.PetBulletPreFab_02 = new[] { Bullet("PetBullet2_left", "PetLaser"), Bullet("PetBullet2_right", "PetLaser") };
        objects.PetBulletPrefab_03 = new[] { Bullet("PetBullet3_left", "PetLaser"), Bullet("PetBullet3_right", "PetLaser") };
        objects.moneyPrefab = Prefab("Coin", "Money", (Money m) => m.getMoney2 = 10);
        objects.ItemPrefab = new[] { Prefab<ItemMove>("ShieldItem", "Item"), Prefab<ItemMove>("BaseItem", "Item2"), Prefab<ItemMove>("DoubleItem", "Double") };
        // Tagged Laser, so a soldier tagged Soldier1, SoldierI or SoldierHP dies at one contact
        // whatever its health.
        objects.TrionSkillAni = Engine.MakePrefab(new GameObject("TrionSkillAni") { tag = "Laser" });

        var player = new GameObject("Player") { tag = "Player" };
        // The player starts at y -3.5 with a 0.2 shootDelay.
        player.transform.position = new Vector3(0, -3.5f, 0);
        player.AddComponent<Player>().shootDelay = 0.2f;
        player.AddComponent<Move>();
        player.AddComponent<Rigidbody>();
        player.AddComponent<Animator>();
        player.AddComponent<AudioSource>();

        var baseCamp = Add<Base>();
        // Base2 is the tag that makes a soldier vanish on contact.
        baseCamp.tag = "Base2";
        baseCamp.gameObject.AddComponent<Animator>();
        var shield = Add<Shield>();
        shield.tag = "Shield";
        // Parented to the player so the shield moves with it.
        shield.transform.parent = player.transform;
        Add<ChoSkillB>();

        // Ten pets, Pet1 to Pet10 at petList[0] to petList[9], all at the same offset under the
        // player and inactive; only Pet2 and Pet3 (i = 1, 2) get left and right guns 0.2 to each
        // side.
        game.petList = new GameObject[10];
        for (int i = 0; i < 10; i++)
        {
            var pet = Child(player, "Pet" + (i + 1));
            pet.transform.localPosition = new Vector3(-0.8f, 0.3f, 0);
            pet.AddComponent<Pet>();
            if (i == 1 || i == 2)
            {
                Child(pet, "left").AddComponent<PetBullet_left>().transform.localPosition = new Vector3(-0.2f, 0, 0);
                Child(pet, "right").AddComponent<PetBullet_right>().transform.localPosition = new Vector3(0.2f, 0, 0);
            }
            pet.SetActive(false);
            game.petList[i] = pet;
        }

        Add<NoticeMeteor>();
        var moneyZ = Add<MoneyZ>();
        moneyZ.moneyList = new GameObject[9];
        // Nine inactive coins worth 5 each, against 10 for the Coin prefab.
        for (int i = 0; i < 9; i++)
        {
            moneyZ.moneyList[i] = new GameObject("Coin" + i) { tag = "Money" };
            moneyZ.moneyList[i].AddComponent<Money1>().getMoney2 = 5;
            moneyZ.moneyList[i].SetActive(false);
        }
        Add<Delete>();
        Add<Controlpad>();
        Add<CharacterUI>().player = player;
        Add<Soundattach>();
        Add<SoundEp>();
        Add<ExitBtn>().gameObject.AddComponent<AudioSource>();

        var camera = new GameObject("Main Camera") { tag = "MainCamera" };
        // The camera sits at z -10, behind the objects placed at z 0.
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>();
        Fill();
    }

    // The menu's scripts, whose data the battle reads too.
    static void MenuData(bool menu)
    {
        Add<StartS>();
        Add<ShopNotice>();
        Add<PlayMode>();
        Add<BgOnOff>();
        Add<MenuChange>().gameObject.AddComponent<AudioSource>();
        Add<CharactorChange>();
        if (menu) Add<CharactorChange1>();
        Add<CharacterChoice>();
        Add<RewordScript>();
        if (menu)
        {
            Add<PetBuy>();
            // Ten PetEquip scripts numbered 0 to 9, each on its own object.
            for (int i = 0; i < 10; i++) Add<PetEquip>().petNumber = i;
        }
        Add<ItemEq>();
    }

    /// <summary>
    /// Each script gets its own new GameObject named after its type, e.g. Add&lt;Timer&gt;() makes
    /// an object named Timer.
    /// </summary>
    static T Add<T>() where T : Component, new() => new GameObject(typeof(T).Name).AddComponent<T>();

    static GameObject Child(GameObject parent, string name)
    {
        var child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    static GameObject Prefab(string name, string tag) => Engine.MakePrefab(new GameObject(name) { tag = tag });

    /// <summary>
    /// set runs on the component before Engine.MakePrefab, so the values are in place when it
    /// becomes a prefab.
    /// </summary>
    static GameObject Prefab<T>(string name, string tag, Action<T> set = null) where T : Component, new()
    {
        var go = new GameObject(name) { tag = tag };
        T component = go.AddComponent<T>();
        set?.Invoke(component);
        return Engine.MakePrefab(go);
    }

    /// <summary>
    /// Every bullet is named Bullet_ plus its name, e.g. Bullet_KanaP, and moves at speed 8.
    /// </summary>
    static GameObject Bullet(string name, string tag) => Prefab("Bullet_" + name, tag, (Bullet b) => b.moveSpeed = 8);

    // A hero's bullets, and the stronger ones under double power.
    static GameObject[] Bullets(string hero) => new[] { Bullet(hero, "Bullet"), Bullet(hero + "P", "Bullet") };

    /// <summary>
    /// All soldiers hit for 10; the Animator is there because SoldierOther triggers Attack on one
    /// when a Soldier1 touches the shield.
    /// </summary>
    static GameObject Soldier(string name, string tag, float hp) => Prefab(name, tag, (SoldierOther s) =>
    {
        s.Soldier_FullHP = hp;
        s.Soldier_Atk = 10;
        s.gameObject.AddComponent<Animator>();
    });

    // Every field of the scene's scripts that the scene leaves empty gets a blank placeholder
    // named after it: objects inactive, arrays as long as the scripts index them.
    static void Fill()
    {
        foreach (var script in Engine.Components(typeof(MonoBehaviour)))
        {
            // Only the game's own scripts, from GameManager's assembly, and only their public
            // instance fields are filled.
            if (script.GetType().Assembly != typeof(GameManager).Assembly) continue;
            foreach (var field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                Type type = field.FieldType;
                // A null or zero-length array is replaced; an array a builder filled is kept. Its
                // length comes from ArrayLengths by field name, 0 when unlisted, and each element
                // is named like dialogs[3].
                if (type.IsArray && (field.GetValue(script) as Array)?.Length is null or 0)
                {
                    ArrayLengths.TryGetValue(field.Name, out int length);
                    var array = Array.CreateInstance(type.GetElementType(), length);
                    for (int i = 0; i < length; i++) array.SetValue(Placeholder(type.GetElementType(), field.Name + "[" + i + "]"), i);
                    field.SetValue(script, array);
                }
                else if (field.GetValue(script) == null)
                {
                    field.SetValue(script, Placeholder(type, field.Name));
                }
            }
        }
    }

    static object Placeholder(Type type, string name)
    {
        // An AudioClip is a bare named clip; any type that is neither GameObject nor a Component
        // gets null.
        if (type == typeof(AudioClip)) return new AudioClip { name = name };
        if (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type)) return null;
        var go = new GameObject(name);
        // The object is made inactive before components are added, and a Transform is taken from
        // the object instead of added.
        go.SetActive(false);
        if (Animated.Contains(name)) go.AddComponent<Animator>();
        if (Sounding.Contains(name)) go.AddComponent<AudioSource>();
        if (type == typeof(GameObject)) return go;
        if (type == typeof(Transform)) return go.transform;
        return go.AddComponent(type);
    }
}
