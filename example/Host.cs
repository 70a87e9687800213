// The start: does the engine's part. It loads a scene and carries out typed commands, one a
// line, as a player's hands and the engine's physics would:
//   wait S | press KEY | hold KEY S | call Type[i].Method [arg] | touch Type TAG
//   show Type.field | load SCENE | quit
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host
{
    /// <summary>
    /// Exits with code 2 and a usage line unless there is exactly one argument, case-sensitively
    /// Opening, Menu or Battle. Scenes.Register fills Engine.Scenes before Engine.Load names the
    /// first scene.
    /// </summary>
    public static int Main(string[] args)
    {
        if (args.Length != 1 || !new[] { "Opening", "Menu", "Battle" }.Contains(args[0]))
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- Opening|Menu|Battle < commands");
            return 2;
        }
        Scenes.Register();
        Engine.Load(args[0]);
        Run(Console.In);
        return 0;
    }

    // Reads commands until the input ends, `quit`, or the game quits; then saves PlayerPrefs.
    public static void Run(TextReader input)
    {
        string line;
        // The && chain fixes the order: a quit the game requested stops the loop before another
        // line is read, end of input stops it, and so does Execute returning false on quit;
        // Engine.End follows in each of these cases.
        while (!Engine.QuitRequested && (line = input.ReadLine()) != null && Execute(line)) { }
        Engine.End();
    }

    // Carries out one command; false for quit. What can't be carried out is said, and the host goes on.
    public static bool Execute(string line)
    {
        // Only spaces separate words, runs of them giving no empty words; a blank line or one
        // whose first word starts with # is skipped.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#")) return true;
        try
        {
            // A missing word, as in "hold Space" without seconds, throws IndexOutOfRangeException,
            // reported below; extra words are ignored except by call, which passes them all on.
            // press is hold for one Engine.FrameTime.
            switch (words[0])
            {
                case "wait": Engine.Wait(Number(words[1])); break;
                case "press": Engine.Hold(Key(words[1]), Engine.FrameTime); break;
                case "hold": Engine.Hold(Key(words[1]), Number(words[2])); break;
                case "call": Call(words[1], words.Skip(2).ToArray()); break;
                case "touch": Touch(words[1], words[2]); break;
                case "show": Show(words[1]); break;
                case "load": Engine.Load(words[1]); break;
                case "quit": return false;
                default: throw new ArgumentException("no command " + words[0]);
            }
        }
        catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException)
        {
            Engine.Log("cannot: " + line.Trim() + ": " + e.Message);
        }
        return true;
    }

    /// <summary>
    /// A dot is the decimal separator whatever the machine's locale.
    /// </summary>
    static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

    /// <summary>
    /// Case-sensitive, and a numeric string also parses as a key code.
    /// </summary>
    static KeyCode Key(string name) =>
        Enum.TryParse(name, out KeyCode key) ? key : throw new ArgumentException("no key " + name);

    static void Call(string target, string[] args)
    {
        // The last dot splits off the method, so an index stays with the type: PetEquip[3].Equip
        // sends Equip to PetEquip[3] with the remaining words as string arguments.
        int dot = target.LastIndexOf('.');
        if (dot < 0) throw new ArgumentException("expected Type.Method");
        Component c = Find(target.Substring(0, dot));
        if (!Engine.Send(c, target.Substring(dot + 1), args))
            throw new ArgumentException($"{c.GetType().Name} has no method {target.Substring(dot + 1)} taking {args.Length} argument(s)");
    }

    // An object with that tag enters the trigger of the first active object of that type.
    static void Touch(string typeName, string tag)
    {
        Type type = FindType(typeName);
        Component c = Engine.Components(type).FirstOrDefault(x => x.gameObject.activeInHierarchy)
            ?? throw new ArgumentException("no active " + typeName);
        // Reuses another active object with the tag, never the component's own; otherwise makes a
        // new object named and tagged after the tag.
        GameObject other = Engine.Objects.FirstOrDefault(go => go.tag == tag && go.activeInHierarchy && go != c.gameObject)
            ?? new GameObject(tag) { tag = tag };
        Collider2D collider = other.GetComponent<Collider2D>() ?? other.AddComponent<Collider2D>();
        // OnParticleCollision, with the GameObject, is tried only when OnTriggerEnter2D is not
        // sent.
        if (!Engine.Send(c, "OnTriggerEnter2D", collider) && !Engine.Send(c, "OnParticleCollision", other))
            throw new ArgumentException(typeName + " has no trigger");
    }

    static void Show(string target)
    {
        int dot = target.LastIndexOf('.');
        if (dot < 0) throw new ArgumentException("expected Type.field");
        string typeName = target.Substring(0, dot), name = target.Substring(dot + 1);
        const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        // The type is looked up without any [i], while Find gets the full name, so Type[i].field
        // reads the i-th object.
        Type type = FindType(typeName.Split('[')[0]);
        MemberInfo member = type.GetField(name, all) ?? (MemberInfo)type.GetProperty(name, all)
            ?? throw new ArgumentException(type.Name + " has no field " + name);
        // Fields win over properties, private and static ones included; a static member is read
        // with a null owner, so no object of the type needs to exist.
        bool isStatic = member is FieldInfo f ? f.IsStatic : ((PropertyInfo)member).GetGetMethod(true).IsStatic;
        object owner = isStatic ? null : Find(typeName);
        object value = member is FieldInfo field ? field.GetValue(owner) : ((PropertyInfo)member).GetValue(owner);
        Engine.Log(target + " = " + Format(value));
    }

    /// <summary>
    /// Case order matters: Transform and AudioSource come before the general Component case, and
    /// string before IEnumerable since a string is enumerable. Newlines in labels print as \n to
    /// keep one line; collections recurse, so an int[] {1, 2} prints [1, 2].
    /// </summary>
    static string Format(object value)
    {
        switch (value)
        {
            case null: return "null";
            case UILabel label: return label.text.Replace("\n", "\\n");
            case UISprite sprite: return Format(sprite.fillAmount);
            case GameObject go: return go.activeSelf ? "active" : "inactive";
            case Transform t: return t.position.ToString();
            case AudioSource source: return source.mute ? "muted" : "unmuted";
            case Component c: return c.gameObject.name;
            case IFormattable number: return number.ToString(null, CultureInfo.InvariantCulture);
            case string text: return text;
            case IEnumerable items: return "[" + string.Join(", ", items.Cast<object>().Select(Format)) + "]";
            default: return value.ToString();
        }
    }

    // "Type" is the first active object of that type (else the first); "Type[i]" the i-th.
    static Component Find(string name)
    {
        // Type[3] is index 3 in Engine.Components, active or not; with two objects it fails as "no
        // Type[3]: the scene has 2". Without brackets an active object is preferred, then any.
        int bracket = name.IndexOf('[');
        Type type = FindType(bracket < 0 ? name : name.Substring(0, bracket));
        var all = Engine.Components(type);
        if (bracket >= 0)
        {
            int i = int.Parse(name.Substring(bracket + 1).TrimEnd(']'), CultureInfo.InvariantCulture);
            return i < all.Count ? all[i] : throw new ArgumentException($"no {name}: the scene has {all.Count}");
        }
        return all.FirstOrDefault(c => c.gameObject.activeInHierarchy) ?? all.FirstOrDefault()
            ?? throw new ArgumentException("no object of type " + name);
    }

    /// <summary>
    /// The first public type with that simple name wins, searching the game's assembly, then
    /// UILabel's, then Unity's; namespaces are ignored.
    /// </summary>
    static Type FindType(string name) =>
        new[] { typeof(GameManager).Assembly, typeof(UILabel).Assembly, typeof(GameObject).Assembly }
            .SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == name && t.IsPublic)
        ?? throw new ArgumentException("no type " + name);
}
