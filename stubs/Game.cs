// Stand-in for the game, Unity, BepInEx and the On.* hooks.
using System;
using S = EntityStates.Missions.BrotherEncounter.EncounterFinished;

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class BaseUnityPlugin { }
}

namespace RoR2 { public class CharacterMaster { } }

namespace UnityEngine
{
    public struct Vector3
    {
        float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => FormattableString.Invariant($"({x:F1}, {y:F1}, {z:F1})");
    }
    public class Transform { public Vector3 localPosition; }
    /// <summary>
    /// Shallow copy: the clone shares the original's Transform, unlike Unity, where each copy gets
    /// its own.
    /// </summary>
    public class Object { public static T Instantiate<T>(T original) where T : Object => (T)original.MemberwiseClone(); }
    public class GameObject : Object { public Transform transform = new Transform(); }
    /// <summary>
    /// Ignores path; Unity returns null when nothing is there.
    /// </summary>
    public static class Resources { public static T Load<T>(string path) where T : Object, new() => new T(); }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
    namespace Networking { public static class NetworkServer { public static void Spawn(GameObject obj) { } } }
}

namespace EntityStates.Missions.BrotherEncounter
{
    public class EncounterFinished { public void OnEnter() => On.EntityStates.Missions.BrotherEncounter.EncounterFinished.OnEnter?.Invoke(self => { }, this); }
}

namespace On.EntityStates.Missions.BrotherEncounter
{
    public static class EncounterFinished { public static Action<Action<S>, S> OnEnter; }
}
