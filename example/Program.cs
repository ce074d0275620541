// The engine's part, played from the console: builds the scenes "Quiz" and "Fail", runs their
// frames and hands each typed command to the scripts (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using Lean.Localization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// The buttons that the scenes wire, as the inspector wires them: a click with the text typed.
var buttons = new Dictionary<GameObject, Action<string>>();

// Parents the new object under parent's transform, or at the root when parent is null, then sets
// its active state.
GameObject Add(string name, GameObject parent = null, bool active = true)
{
    var gameObject = new GameObject(name);
    gameObject.transform.SetParent(parent?.transform);
    gameObject.SetActive(active);
    return gameObject;
}

// Four challenges sit under the board in order, all inactive, and Frames names the first active
// one. The keyboard's keys go into buttons, so a click reaches its method instead of OnMouseDown.
Engine.AddScene("Quiz", () =>
{
    Add("Ads").AddComponent<Ads>();
    var board = Add("Board");
    Add("GameQuizManager").AddComponent<GameQuizManager>().questionBoard = board;

    var cubo = Add("Cubo", board, false);
    cubo.AddComponent<CuboMove>();
    cubo.AddComponent<BoxCollider2D>();

    var teclado = Add("Teclado", board, false);
    var keyboard = teclado.AddComponent<InterativaTeclado>();
    keyboard.meuTexto = teclado.AddComponent<Text>();
    keyboard.palavraChave = "SIM";
    keyboard.palavraChaveEnglish = "YES";
    buttons[Add("Tecla", teclado)] = keyboard.insereTecla;
    buttons[Add("Apaga", teclado)] = _ => keyboard.apaga();
    buttons[Add("Confere", teclado)] = _ => keyboard.confere();

    var espaco = Add("Espaco", board, false);
    Add("Nave", espaco).AddComponent<InterativaNave>();
    Add("Obstaculo", espaco).tag = "Obstaculo";
    Add("Esfera", espaco);
    // Each space object gets a collider, so a touch passes OnTriggerEnter2D a Collider2D rather
    // than null.
    for (int i = 0; i < espaco.transform.childCount; i++) espaco.transform.GetChild(i).gameObject.AddComponent<PolygonCollider2D>();

    Add("Sobreviva", board, false).AddComponent<TimeEvent>();
    LeanLocalization.CurrentLanguage = "Portugues";
});

Engine.AddScene("Fail", () =>
{
    var mostraAd = Add("MostraAd");
    mostraAd.AddComponent<MostraAd>();
    var recomecar = Add("Recomecar", null, false);
    var restart = mostraAd.AddComponent<FailAfterSeconds>();
    restart.recomecarButton = recomecar;
    restart.escondeOuMostra = true;
    var change = recomecar.AddComponent<baseChangeScene>();
    // Recomecar loads Quiz whatever word follows it.
    buttons[recomecar] = _ => change.changeScene("Quiz");
});

// Runs count frames of 0.1 s, then prints the scene and the board's first active child, or none.
// It reads GameQuizManager.instance each time, even after a fail.
void Frames(int count)
{
    for (int i = 0; i < count; i++) Engine.Frame(0.1f);
    var board = GameQuizManager.instance.questionBoard.transform;
    string shown = "none";
    for (int i = 0; i < board.childCount && shown == "none"; i++)
        if (board.GetChild(i).gameObject.activeSelf) shown = board.GetChild(i).name;
    Console.WriteLine($"scene {SceneManager.GetActiveScene().name}, question {shown}");
}

SceneManager.LoadScene("Quiz");
Engine.Frame(0);
Frames(1);

string line;
while ((line = Console.ReadLine()) != null)
{
    // Blank lines are skipped. The second and third words are object names, and each is null when
    // Find has none.
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    var target = words.Length > 1 ? GameObject.Find(words[1]) : null;
    var other = words.Length > 2 ? GameObject.Find(words[2]) : null;
    if (words[0] == "click" && target != null)
    {
        // A button gets the third word or an empty string: click Tecla S calls insereTecla with S.
        // Other objects get OnMouseDown.
        if (buttons.TryGetValue(target, out var click)) click(words.Length > 2 ? words[2] : "");
        else target.SendMessage("OnMouseDown");
        Frames(1);
    }
    else if (words[0] == "touch" && target != null && other != null)
    {
        target.SendMessage("OnTriggerEnter2D", other.GetComponent<Collider2D>());
        other.SendMessage("OnTriggerEnter2D", target.GetComponent<Collider2D>());
        Frames(1);
    }
    else if (words[0] == "wait" && words.Length > 1 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
        Frames((int)Math.Round(seconds * 10));
    else
        Console.WriteLine($"unknown command or name: {line}");
}
