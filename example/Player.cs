// Does the engine's part: lays out the scene, calls Start once and Update once a frame.
using System;
using System.Linq;
using UnityEngine;

public static class Player
{
    public static void Load()
    {
        // Load empties the shared static scene first, so each test's call to Load starts from an
        // empty scene rather than one still holding objects from an earlier run.
        GameObject.scene.Clear();
        var camera = new GameObject("Main Camera");
        new GameObject("Cube");
        new GameObject("Quad");
        new GameObject("House");
        // image1 is assigned before Start is sent, so a Start that reads it already finds a
        // texture there.
        camera.AddComponent<NewBehaviourScript>().image1 = new Texture();
        camera.SendMessage("Start");
    }

    public static Transform Frame(string keys)
    {
        // Held keys are rebuilt each frame. Each word gets "Arrow" appended and is matched with
        // case ignored, so "up" becomes UpArrow. Words with no match are skipped, and an empty
        // line leaves no key held.
        Input.held.Clear();
        foreach (var word in keys.Split(' '))
            if (Enum.TryParse(word + "Arrow", true, out KeyCode key))
                Input.held.Add(key);
        var camera = GameObject.Find("Main Camera");
        camera.SendMessage("Update");
        return camera.transform;
    }

    public static void Main()
    {
        Load();
        Console.WriteLine($"frame rate {Application.targetFrameRate}");
        // GroupBy keeps the order in which names first appear in the scene, so the counts print in
        // creation order.
        foreach (var group in GameObject.scene.GroupBy(o => o.name))
            Console.WriteLine($"{group.Count()} {group.Key}");
        for (string line; (line = Console.ReadLine()) != null;)
        {
            var t = Frame(line);
            Console.WriteLine($"x {t.position.x:0.###} z {t.position.z:0.###} yaw {t.rotation.eulerAngles.y:0.###}");
        }
    }
}
