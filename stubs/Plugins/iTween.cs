// Stand-in for the iTween plugin: Hash and MoveBy. The tween is a component on the moved
// object: after "delay" seconds it moves the object by "x", "y", "z" over "time" seconds
// (1 when absent), evenly, then removes itself. Easing is not reproduced.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    Vector3 amount, moved;
    float delay, time = 1, elapsed;

    public static Hashtable Hash(params object[] args)
    {
        var hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void MoveBy(GameObject target, Hashtable args)
    {
        var tween = target.AddComponent<iTween>();
        tween.amount = new Vector3(Get(args, "x", 0), Get(args, "y", 0), Get(args, "z", 0));
        tween.delay = Get(args, "delay", 0);
        tween.time = Get(args, "time", 1);
    }

    static float Get(Hashtable args, string key, float absent) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : absent;

    void Update()
    {
        elapsed += Time.deltaTime;
        float done = time > 0 ? Mathf.Clamp01((elapsed - delay) / time) : (elapsed >= delay ? 1 : 0);
        Vector3 target = amount * done;
        transform.position += target - moved;
        moved = target;
        if (done >= 1) Destroy(this);
    }
}
