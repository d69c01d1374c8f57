// Stands in for the Unity engine: the members the program calls; keeps the scene, draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public enum PrimitiveType { Cube }
public enum TextureFormat { ARGB32 }
public enum KeyCode { LeftArrow, RightArrow, UpArrow, DownArrow }

public record struct Vector3(float x, float y, float z);
public record struct Color(float r, float g, float b)
{
    public static Color red => new(1, 0, 0);
    public static Color white => new(1, 1, 1);
}

/// <summary>
/// This stub keeps the angles exactly as passed, so a yaw of -3.75 stays -3.75. Unity stores a real
/// quaternion and reports eulerAngles between 0 and 360, which would give 356.25.
/// </summary>
public record struct Quaternion(Vector3 eulerAngles)
{
    public static Quaternion Euler(float x, float y, float z) => new(new Vector3(x, y, z));
}

public class Object
{
    public string name;

    public static Object Instantiate(Object original)
    {
        var source = ((GameObject)original).transform;
        // The clone gets the original's name with "(Clone)" added, plus its position and rotation,
        // but no components. Unity copies every component and child.
        return new GameObject(original.name + "(Clone)") { transform = { position = source.position, rotation = source.rotation } };
    }
}

public class GameObject : Object
{
    public static readonly List<GameObject> scene = new();
    private readonly List<Component> components = new();
    public readonly Transform transform = new();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public static GameObject Find(string name) => scene.Find(o => o.name == name);

    public static GameObject CreatePrimitive(PrimitiveType type) => new(type.ToString()) { components = { new Renderer() } };

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T();
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public class Component : Object { }

public class MonoBehaviour : Component { }

public class Renderer : Component
{
    public readonly Material material = new();
}

public class Material
{
    public Texture mainTexture;
}

public class Texture { }

public class Texture2D : Texture
{
    private readonly Color[,] pixels;

    public Texture2D(int width, int height, TextureFormat format, bool mipChain) => pixels = new Color[width, height];

    public int width => pixels.GetLength(0);
    public int height => pixels.GetLength(1);
    public void SetPixel(int x, int y, Color color) => pixels[x, y] = color;
    public Color GetPixel(int x, int y) => pixels[x, y];
    /// <summary>
    /// Apply does nothing in this stub; Unity uploads the changed pixels to the GPU.
    /// </summary>
    public void Apply() { }
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;

    public void Translate(float x, float y, float z) => position = new(position.x + x, position.y + y, position.z + z);
}

public static class Mathf
{
    public const float PI = MathF.PI;
    public static float Cos(float f) => MathF.Cos(f);
    public static float Sin(float f) => MathF.Sin(f);
}

public static class Application
{
    public static int targetFrameRate;
}

public static class Input
{
    public static readonly HashSet<KeyCode> held = new();
    public static bool GetKey(KeyCode key) => held.Contains(key);
}
