/*
 * Tests that run Unity components with xUnit: each test builds GameObjects through Add and
 * advances time with Engine.Frame or Wait, then checks active flags, positions, text, captured
 * output or Passed. Timed tests wait until just before a delay ends and again at the end, so both
 * the early state and the switch are checked. The pointer tests set Input.mousePosition and the
 * mouse button before each frame.
 */
using System.Collections.Generic;
using Lean.Localization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Ads, localized text, the screens and helpers.</summary>
public class ScreenTests : QuizTest
{
    [Fact]
    public void AdShowsOnlyOnceLoadedAndIsRequestedAgainAfterClosing()
    {
        // No ad is shown in the frame where Ads and the first MostraAd are added together; each of
        // the two later MostraAd shows the ad and logs the close, which proves a new ad was
        // requested after each close.
        Add("Ads").AddComponent<Ads>();
        Add("MostraAd").AddComponent<MostraAd>();
        Assert.DoesNotContain("Interstitial shown", Output(() => Engine.Frame(0)));

        for (int later = 0; later < 2; later++)
        {
            Add("MostraAd").AddComponent<MostraAd>();
            Assert.Contains("Interstitial shown\nfechou admob", Output(() => Engine.Frame(0)));
        }
    }

    [Fact]
    public void LocalizedTextFillsArgumentsAndFollowsTheLanguage()
    {
        // Espanol has no entry, so the last check expects the text the Text component started
        // with, "{0} pts".
        LeanLocalization.Phrases["Pontos"] = new List<LeanTranslation>
        {
            new LeanTranslation { Language = "Portugues", Text = "{0} pontos" },
            new LeanTranslation { Language = "English", Text = "{0} points" },
        };
        LeanLocalization.CurrentLanguage = "Portugues";
        var holder = Add("Pontos");
        var text = holder.AddComponent<Text>();
        text.text = "{0} pts";
        var localized = holder.AddComponent<LeanLocalizedTextArgs>();
        localized.PhraseName = "Pontos";
        // With no argument set yet, the placeholder stays in the translated text.
        Engine.Frame(0);
        Assert.Equal("{0} pontos", text.text);

        localized.SetArg(7, 0);
        Assert.Equal("7 pontos", text.text);
        // Index -1 must leave the text as it was.
        localized.SetArg(8, -1);
        Assert.Equal("7 pontos", text.text);

        // Switching language alone must keep the stored argument 7 in the new translation.
        LeanLocalization.CurrentLanguage = "English";
        Assert.Equal("7 points", text.text);
        LeanLocalization.CurrentLanguage = "Espanol";
        Assert.Equal("7 pts", text.text);
    }

    [Fact]
    public void UrlOpensTheAddressGiven()
    {
        var urls = Add("Link").AddComponent<UrlOpens>();
        // The captured output must contain the address that was passed in.
        Assert.Contains("https://example.org/quiz", Output(() => urls.abrirURL("https://example.org/quiz")));
    }

    [Fact]
    public void PlayButtonHidesAndComesBack()
    {
        var button = Add("Play");
        var play = button.AddComponent<ClickPlay>();
        play.meuBotao = button;
        // With a one-second delay, the button is still hidden after 0.9 s and active again at 1.0
        // s.
        play.tempoParaVoltarBt = 1;
        Play();
        play.Press();
        Wait(0.9);
        Assert.False(button.activeSelf);
        Wait(0.1);
        Assert.True(button.activeSelf);
    }

    [Fact]
    public void FailScreenSetsTheRestartButtonAfterATenthOfASecond()
    {
        var fail = Add("Fail").AddComponent<FailAfterSeconds>();
        // The restart button starts inactive and must become active after 0.1 s when
        // escondeOuMostra is true.
        fail.recomecarButton = Add("Recomecar", null, false);
        fail.escondeOuMostra = true;
        Play();
        Assert.False(fail.recomecarButton.activeSelf);
        Wait(0.1);
        Assert.True(fail.recomecarButton.activeSelf);
    }

    [Fact]
    public void PassFrameHidesThePreviousAndShowsTheNext()
    {
        var frames = Add("Frames").AddComponent<SimplePassFrame>();
        frames.frameAnterior = Add("Frame1");
        var second = Add("Frame2", null, false);
        // passaFrame must deactivate frameAnterior and activate the frame passed in.
        frames.passaFrame(second);
        Assert.False(frames.frameAnterior.activeSelf);
        Assert.True(second.activeSelf);
    }

    [Fact]
    public void Question12SwapsTheTextsAfterThreeSeconds()
    {
        var swap = question.AddComponent<questao12>();
        swap.canvasText1 = Add("Text1", question);
        swap.canvasText2 = Add("Text2", question, false);
        swap.imagemEsconder = Add("Image", question);
        Play();
        // 2.9 s and then 0.1 s bracket the three-second swap: text 1 and the image hide, and text
        // 2 shows.
        Wait(2.9);
        Assert.True(swap.canvasText1.activeSelf);
        Wait(0.1);
        Assert.False(swap.canvasText1.activeSelf || swap.imagemEsconder.activeSelf);
        Assert.True(swap.canvasText2.activeSelf);
    }

    [Fact]
    public void ShowNextImagePassesTwoSecondsLater()
    {
        var reveal = question.AddComponent<questaotipo4>();
        reveal.imagemEsconder = Add("Hidden", question);
        var shown = Add("Shown", question, false);
        Play();
        // The swap is immediate, but Passed must stay false until a full two seconds have gone by.
        reveal.mostraProxima(shown);
        Assert.True(shown.activeSelf && !reveal.imagemEsconder.activeSelf);
        Wait(1.9);
        Assert.False(Passed);
        Wait(0.1);
        Assert.True(Passed);
    }

    [Fact]
    public void DragPutsTheObjectUnderThePointerInFrontOfTheCamera()
    {
        var camera = Add("Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
        var piece = Add("Piece").AddComponent<DragAndDrop>();
        // The camera sits at z -10, and the expected (30, 40, 0) puts the piece on the pointer's x
        // and y at z 0, ten units in front of the camera.
        Input.mousePosition = new Vector3(30, 40, 0);
        piece.OnDrag();
        Assert.Equal(new Vector3(30, 40, 0), piece.transform.position);
    }

    [Fact]
    public void PlayerFollowsThePointerWhileTheButtonIsHeld()
    {
        var camera = Add("Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        var drag = Add("Drag").AddComponent<LookAtClickPoint2d>();
        drag.player = Add("Player");
        drag.player.transform.position = new Vector3(5, 5, 0);
        Play();

        Input.mousePosition = new Vector3(10, 10, 0);
        Input.SetMouseButton(true);
        Engine.Frame(0.1f);
        // The pointer moves by (3, 4) while held, and the player must move the same amount, from
        // (5, 5) to (8, 9).
        Input.mousePosition = new Vector3(13, 14, 0);
        Engine.Frame(0.1f);
        Assert.Equal(new Vector3(8, 9, 0), drag.player.transform.position);

        // Once the button is released, moving the pointer to (50, 50) must leave the player where
        // it is.
        Input.SetMouseButton(false);
        Engine.Frame(0.1f);
        Input.mousePosition = new Vector3(50, 50, 0);
        Engine.Frame(0.1f);
        Assert.Equal(new Vector3(8, 9, 0), drag.player.transform.position);
    }

    [Fact]
    public void HoveringTheArrowsMovesIronManAlongTheParent()
    {
        var sky = Add("Sky");
        sky.transform.position = new Vector3(100, 0, 0);
        var ironMan = Add("IronMan", sky);
        // Both arrows carry the same component with the same settings, so the names btright and
        // btleft are the only thing telling the directions apart.
        GameObject Arrow(string name)
        {
            var arrow = Add(name);
            var move = arrow.AddComponent<MoveIronManDireita>();
            move.ironMan = ironMan;
            move.botao = arrow;
            move.velocidade = 5;
            return arrow;
        }
        var right = Arrow("btright");
        var left = Arrow("btleft");
        Play();

        right.SendMessage("OnMouseOver");
        right.SendMessage("OnMouseOver");
        // Two right hovers at velocidade 5 take x from 100 to 110, and one left hover brings it
        // back to 105; y stays at -55.
        Assert.Equal(new Vector3(110, -55, 0), ironMan.transform.position);
        left.SendMessage("OnMouseOver");
        Assert.Equal(new Vector3(105, -55, 0), ironMan.transform.position);
    }

    [Fact]
    public void AnimationScriptFindsTheAnimationAtAwake()
    {
        var holder = Add("Animated");
        var animation = holder.AddComponent<Animation>();
        var script = holder.AddComponent<AnimationScript>();
        script.yourGameObject = holder;
        // The zero-length frame runs Awake, and reflection then reads the private yourAnimation
        // field to check it holds the Animation on the same object.
        Engine.Frame(0);
        var found = typeof(AnimationScript).GetField("yourAnimation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        Assert.Same(animation, found.GetValue(script));
    }
}
