// The Unity player's part: makes the GameObject with GameMain, sets its public fields from the
// command line (name=value), runs frames, forwards clicks as NGUI would and prints the scene.
// Arguments: any GameMain field (m_language=enEn, ...), frames=N, click=ObjectName (repeatable).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

static class Program
{
    static void Main(string[] args)
    {
        GameObject host = new GameObject("GameMain");
        GameMain main = host.AddComponent<GameMain>();
        int frames = 60;
        List<string> clicks = new List<string>();
        foreach (string arg in args)
        {
            // The limit of 2 keeps everything after the first '=' as the value, so "a=b=c" yields
            // the value "b=c".
            string[] kv = arg.Split('=', 2);
            if (kv[0] == "frames")
            {
                frames = int.Parse(kv[1]);
            }
            else if (kv[0] == "click")
            {
                clicks.Add(kv[1]);
            }
            else
            {
                // Finds a public instance field by its exact name.
                FieldInfo field = typeof(GameMain).GetField(kv[0]);
                // Enum fields parse by member name; the rest convert from text, so "m_levelId=3"
                // sets the int 3.
                object value = field.FieldType.IsEnum ? Enum.Parse(field.FieldType, kv[1]) : Convert.ChangeType(kv[1], field.FieldType);
                field.SetValue(main, value);
            }
        }
        // Frames run before any click so that objects made during start-up exist. The default of
        // 60 frames at 1/30 s is two seconds.
        for (int i = 0; i < frames; i++)
        {
            EngineLoop.RunFrame(1f / 30f);
        }
        foreach (string click in clicks)
        {
            GameObject target = Find(click);
            Console.WriteLine("click " + click + (target == null ? ": no such object" : string.Empty));
            if (target != null)
            {
                target.SendMessage("OnClick");
                // One frame after each click lets its effect happen before the next click.
                EngineLoop.RunFrame(1f / 30f);
            }
        }
        Console.WriteLine("scene:");
        foreach (GameObject go in EngineLoop.Objects)
        {
            string line = Path(go.transform) + (go.activeSelf ? " active" : " inactive") + " at " + go.transform.position;
            UILabel label = go.GetComponent<UILabel>();
            if (label != null)
            {
                line += " label \"" + label.text + "\" " + label.color;
            }
            UISprite sprite = go.GetComponent<UISprite>();
            if (sprite != null)
            {
                line += " sprite " + sprite.spriteName;
            }
            Console.WriteLine("  " + line);
        }
    }

    static GameObject Find(string name)
    {
        foreach (GameObject go in EngineLoop.Objects)
        {
            // Returns the first object with this name in EngineLoop.Objects order that is active
            // in the hierarchy; inactive objects with the same name are skipped.
            if (go.name == name && go.activeInHierarchy)
            {
                return go;
            }
        }
        return null;
    }

    static string Path(Transform t)
    {
        // Recurses up to the root and joins names from the root down, for example
        // "UI/Panel/Button".
        return t.parent == null ? t.gameObject.name : Path(t.parent) + "/" + t.gameObject.name;
    }
}
