using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in is one static world.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A board as a scene holds it: the challenge's question, then "next", both inactive at first.
/// Passed = "next" is shown; failed = the active scene is "Fail".
/// </summary>
public abstract class QuizTest
{
    protected GameQuizManager manager;
    protected GameObject board, question, next;

    protected QuizTest() => Build();

    protected void Build()
    {
        Engine.Reset();
        board = new GameObject("Board");
        manager = new GameObject("GameQuizManager").AddComponent<GameQuizManager>();
        manager.questionBoard = board;
        question = Add("Question", board, false);
        next = Add("next", board, false);
    }

    protected static GameObject Add(string name, GameObject parent = null, bool active = true)
    {
        var gameObject = new GameObject(name);
        gameObject.transform.SetParent(parent?.transform);
        gameObject.SetActive(active);
        return gameObject;
    }

    protected static Component Add(GameObject gameObject, Type script) =>
        (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(gameObject, null);

    /// <summary>The first frame shows the question; the second starts it.</summary>
    protected static void Play()
    {
        Engine.Frame(0);
        Engine.Frame(0);
    }

    protected static void Wait(double seconds)
    {
        for (int i = 0; i < Math.Round(seconds * 10); i++) Engine.Frame(0.1f);
    }

    protected bool Passed => next.activeSelf;
    protected static bool Failed => SceneManager.GetActiveScene().name == "Fail";

    /// <summary>After a frame: "pass", "fail" or "none".</summary>
    protected void Outcome(string expected)
    {
        Engine.Frame(0);
        Assert.Equal(expected == "pass", Passed);
        Assert.Equal(expected == "fail", Failed);
    }

    /// <summary>Both get OnTriggerEnter2D with the other's collider, as the host sends it.</summary>
    protected static void Meet(GameObject a, GameObject b)
    {
        a.SendMessage("OnTriggerEnter2D", b.GetComponent<Collider2D>());
        b.SendMessage("OnTriggerEnter2D", a.GetComponent<Collider2D>());
    }

    protected static string Output(Action act)
    {
        var was = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try { act(); } finally { Console.SetOut(was); }
        return output.ToString();
    }
}
