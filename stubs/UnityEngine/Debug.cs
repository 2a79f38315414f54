// Stand-in for the Unity engine's Debug, Time, LayerMask and StaticBatchingUtility.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("ERROR: " + message);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public static class LayerMask
    {
        // The layers named by the game's code, numbered as in its GameLayer enum; -1 for any other.
        static readonly Dictionary<string, int> s_layers = new Dictionary<string, int>
        {
            { "Default", 0 }, { "water", 4 }, { "Scene", 10 }, { "DragGround", 11 }, { "effect", 13 },
            { "character", 14 }, { "SkillArea", 15 }, { "NewMemberGuide", 16 }, { "Player", 17 },
        };

        public static int NameToLayer(string layerName)
        {
            int layer;
            return s_layers.TryGetValue(layerName, out layer) ? layer : -1;
        }
    }

    public static class StaticBatchingUtility
    {
        // Batching is the renderer's work; there is no renderer here.
        public static void Combine(GameObject staticBatchRoot)
        {
        }
    }
}
