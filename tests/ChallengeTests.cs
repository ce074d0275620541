/*
 * Drives each challenge script on QuizTest's board. A test adds the script to the hidden question
 * or its children, calls Play to show and start it, then feeds input by direct calls, SendMessage,
 * Meet or Wait. Outcome runs a zero-length frame before reading Passed and Failed, so results set
 * on a frame are seen. Tests with several plays call Build again, often through a local setup
 * function, for a fresh engine and board. Wait steps in 0.1 s frames, so a check just before a
 * time and one at it pins when an outcome lands.
 */
using System;
using System.Linq;
using Lean.Localization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>Each challenge reaches its pass or fail through its own input.</summary>
public class ChallengeTests : QuizTest
{
    [Fact]
    public void KunaiMissesOutsideTheMiddleAndFiveHitsPass()
    {
        var kunai = question.AddComponent<AtirarKunai>();
        kunai.mira = question.AddComponent<Slider>();
        kunai.alvo = Enumerable.Range(0, 5).Select(i => Add("Alvo" + i, question)).ToArray();
        Play();
        Wait(1);
        // After ten 0.1 s frames the slider reads about 96, the range allowing for float error,
        // and a shot then fails.
        Assert.InRange(kunai.mira.value, 95.9f, 96.1f);
        kunai.atirar();
        Outcome("fail");

        // Four frames later a shot hides only the first target, and four more shots, five hits in
        // all, pass.
        Wait(0.4);
        kunai.atirar();
        Assert.False(kunai.alvo[0].activeSelf);
        Assert.True(kunai.alvo[1].activeSelf);
        for (int hit = 2; hit <= 5; hit++) kunai.atirar();
        Assert.True(Passed);
    }

    /// <summary>
    /// won and lost are the triggers expected after 25 taps or after 7 s without taps. passAfter is
    /// the wait from the last tap to the pass, and failAfter the wait from 7 s to Fail, 0 meaning
    /// at once. For gokucell, 7 s idle sets perdeu and Fail follows 1.5 s later.
    /// </summary>
    [Theory]
    [InlineData(typeof(Arqueiro), "goFlash", 8, null, 0)]
    [InlineData(typeof(flash), "goFlash", 4, null, 0)]
    [InlineData(typeof(gokucell), "ganhou", 1.5, "perdeu", 1.5)]
    [InlineData(typeof(gokusasj), "ssj", 3, "normal", 0)]
    public void TwentyFiveTapsWithinSevenSecondsPass(Type script, string won, double passAfter, string lost, double failAfter)
    {
        Animator Setup()
        {
            Build();
            var animacao = Add("Animacao", question);
            // The script type varies, so its animacao field is set by reflection.
            script.GetField("animacao").SetValue(Add(question, script), animacao);
            var animator = animacao.AddComponent<Animator>();
            Play();
            return animator;
        }
        if (lost != null)
        {
            var loser = Setup();
            Wait(7);
            Assert.Equal(lost, loser.triggers.Single());
            // For gokusasj failAfter is 0, so Fail is already there at 7 s.
            Assert.Equal(failAfter == 0, Failed);
            Wait(failAfter);
            Assert.True(Failed);
        }
        // A second win starts its count afresh; a pass is not failed at 7 s.
        for (int run = 0; run < 2; run++)
        {
            var winner = Setup();
            // SendMessage reaches confereOrdem on whichever script the question holds, 25 times
            // with no frame between.
            for (int tap = 0; tap < 25; tap++) question.SendMessage("confereOrdem", 1);
            Assert.Equal(won, winner.triggers.Single());
            // Of the four, only flash hides the question on winning.
            Assert.Equal(script == typeof(flash), !question.activeSelf);
            // For Arqueiro, 7.9 s after the last tap shows nothing and 8 s shows next. A further 7
            // s proves the idle loss does not follow a win.
            Wait(passAfter - 0.1);
            Assert.False(Passed);
            Wait(0.1);
            Assert.True(Passed && !Failed);
            Wait(7);
            Assert.False(Failed);
        }
    }

    [Fact]
    public void TappingTheCubePasses()
    {
        question.AddComponent<CuboMove>();
        Play();
        question.SendMessage("OnMouseDown");
        // One tap passes, seen without another frame.
        Assert.True(Passed);
    }

    /// <summary>
    /// Each row gives the met object's name, tag and collider type, and the outcome one frame
    /// later. With Untagged, the name alone tells InterativaNave's Esfera, a pass, from Lua,
    /// neither.
    /// </summary>
    [Theory]
    [InlineData(typeof(HitPoderGohan), typeof(PolygonCollider2D), "Kamehameha", "poder", "fail")]
    [InlineData(typeof(InterativaLabirinto), typeof(PolygonCollider2D), "Parede", "Obstaculo", "fail")]
    [InlineData(typeof(InterativaLabirinto), typeof(PolygonCollider2D), "Saida", "Untagged", "pass")]
    [InlineData(typeof(InterativaLabirinto1), typeof(BoxCollider2D), "Parede", "Obstaculo", "fail")]
    [InlineData(typeof(InterativaLabirinto1), typeof(BoxCollider2D), "Saida", "Untagged", "pass")]
    [InlineData(typeof(InterativaLabirintoComAnimacao), typeof(PolygonCollider2D), "Parede", "Obstaculo", "fail")]
    [InlineData(typeof(InterativaLabirintoComAnimacao), typeof(PolygonCollider2D), "Animacao", "Untagged", "fail")]
    [InlineData(typeof(InterativaLabirintoComAnimacao), typeof(PolygonCollider2D), "Saida", "Untagged", "pass")]
    [InlineData(typeof(InterativaNave), typeof(PolygonCollider2D), "Meteoro", "Obstaculo", "fail")]
    [InlineData(typeof(InterativaNave), typeof(PolygonCollider2D), "Esfera", "Untagged", "pass")]
    [InlineData(typeof(InterativaNave), typeof(PolygonCollider2D), "Lua", "Untagged", "none")]
    [InlineData(typeof(Naveesfera), typeof(PolygonCollider2D), "Nave", "naves", "fail")]
    [InlineData(typeof(Naveesfera), typeof(PolygonCollider2D), "esfera", "Untagged", "pass")]
    [InlineData(typeof(arcoScript), typeof(BoxCollider2D), "Fora", "arcomiss", "fail")]
    [InlineData(typeof(arcoScript), typeof(BoxCollider2D), "certo", "Untagged", "pass")]
    [InlineData(typeof(ciclopeballcolider), typeof(PolygonCollider2D), "house", "Untagged", "fail")]
    [InlineData(typeof(questao50), typeof(PolygonCollider2D), "Nave", "naves", "fail")]
    [InlineData(typeof(questao50), typeof(PolygonCollider2D), "Raio", "energia", "pass")]
    [InlineData(typeof(InterativaRunningNaru), typeof(PolygonCollider2D), "Pedra", "Obstaculo", "fail")]
    [InlineData(typeof(gohanpoder), typeof(PolygonCollider2D), "Nave", "naves", "fail")]
    [InlineData(typeof(questao40), typeof(PolygonCollider2D), "Nave", "naves", "fail")]
    [InlineData(typeof(matagregori), typeof(PolygonCollider2D), "energia", "Untagged", "pass")]
    [InlineData(typeof(IronManSalva), typeof(PolygonCollider2D), "Nave", "naves", "fail")]
    [InlineData(typeof(IronManSalva), typeof(PolygonCollider2D), "energia", "Untagged", "pass")]
    public void MeetingDecides(Type script, Type collider, string name, string tag, string outcome)
    {
        // Add with a Type calls the generic AddComponent through reflection.
        Add(question, script);
        var other = Add(name);
        other.tag = tag;
        Add(other, collider);
        Play();
        Meet(question, other);
        Outcome(outcome);
        Wait(25);
        // The 25 s wait outlasts the 11.5 s and 24 s timers that TimerDecides shows for
        // matagregori and IronManSalva, so no outcome may change afterwards.
        Assert.Equal(outcome == "fail", Failed);
        Assert.Equal(outcome == "pass", Passed);
    }

    /// <summary>
    /// Saske is untagged. Only the shield, a child shown or hidden from the start, turns the fail
    /// into a pass.
    /// </summary>
    [Fact]
    public void SaskePassesOnlyWithTheShieldShown()
    {
        foreach (bool shielded in new[] { false, true })
        {
            Build();
            question.AddComponent<InterativaRunningNaru>().shield = Add("Shield", question, shielded);
            var saske = Add("Saske");
            saske.AddComponent<PolygonCollider2D>();
            Play();
            Meet(question, saske);
            Outcome(shielded ? "pass" : "fail");
        }
    }

    [Fact]
    public void CounterCountsUpAndDownIntoItsText()
    {
        var counter = question.AddComponent<Interativa25DBZ>();
        counter.textoParaEditar = question.AddComponent<Text>();
        // Without Play, each call moves the number one up or down into the text, so two ups and
        // three downs end at -1.
        counter.editaNumber(true);
        counter.editaNumber(true);
        Assert.Equal("2", counter.textoParaEditar.text);
        for (int down = 0; down < 3; down++) counter.editaNumber(false);
        Assert.Equal("-1", counter.textoParaEditar.text);
    }

    [Theory]
    [InlineData("Portugues", "1000", "pass")]
    [InlineData("Portugues", "1001", "fail")]
    [InlineData("English", "1000", "pass")]
    [InlineData("English", "2000", "fail")]
    [InlineData("Espanol", "1000", "none")]
    public void DigitsOneThousandPassInEitherLanguage(string language, string digits, string outcome)
    {
        var check = question.AddComponent<Interativa25DBZConfere>();
        var texts = digits.Select(d => new GameObject("Numero").AddComponent<Text>()).ToArray();
        // Each digit fills its own Text in order. Portugues accepts 1000 and fails 1001, English
        // accepts 1000 and fails 2000, and with Espanol nothing is decided.
        for (int i = 0; i < 4; i++) texts[i].text = digits[i].ToString();
        (check.numero1, check.numero2, check.numero3, check.numero4) = (texts[0], texts[1], texts[2], texts[3]);
        LeanLocalization.CurrentLanguage = language;
        Play();
        check.conferebt();
        Outcome(outcome);
    }

    [Fact]
    public void ButtonsInOrderPassAndOutOfOrderFails()
    {
        // Buttons 1 to 4 sit under the question. After 1 to 3 nothing is decided, and the used
        // first button compares equal to null, as Unity reports a destroyed object. Then 4 passes,
        // and on a fresh board 2 pressed first fails.
        InterativaCliqueEmOrdem[] Buttons()
        {
            Build();
            var buttons = Enumerable.Range(1, 4).Select(i => Add("Botao" + i, question).AddComponent<InterativaCliqueEmOrdem>()).ToArray();
            Play();
            return buttons;
        }
        var inOrder = Buttons();
        for (int i = 0; i < 3; i++) inOrder[i].confereOrdem(i + 1);
        Outcome("none");
        Assert.True(inOrder[0] == null && inOrder[3] != null);
        inOrder[3].confereOrdem(4);
        Outcome("pass");

        Buttons()[1].confereOrdem(2);
        Outcome("fail");
    }

    [Fact]
    public void FiveDifferentMatchesPassAndAnotherPieceFails()
    {
        for (int i = 0; i < 5; i++)
        {
            var drop = Add("Alvo" + i, question).AddComponent<InterativaDragRelacione>();
            drop.itselfname = "Peca" + i;
            drop.greencheck = Add("Check" + i, question, false);
            Add("Peca" + i, question).AddComponent<BoxCollider2D>();
        }
        Play();
        // Alvo i is given Peca i as itselfname, and Alvo0 meeting Peca1 fails.
        Meet(GameObject.Find("Alvo0"), GameObject.Find("Peca1"));
        Outcome("fail");

        // A repeated match counts once: after 0, 0, 1, 2 and 3 there is no pass, and the fifth
        // different match, 4, passes.
        foreach (int i in new[] { 0, 0, 1, 2, 3, 4 })
        {
            Assert.False(Passed);
            Meet(GameObject.Find("Alvo" + i), GameObject.Find("Peca" + i));
        }
        Assert.True(Passed);
    }

    [Fact]
    public void SeventhHiddenSpherePasses()
    {
        // The second play counts afresh.
        for (int run = 0; run < 2; run++)
        {
            Build();
            var spheres = Enumerable.Range(0, 7).Select(i => Add("Esfera" + i, question).AddComponent<InterativaEsferas>()).ToArray();
            Play();
            // Hiding six of seven in any order gives no pass. The seventh passes with all hidden.
            foreach (var sphere in spheres.Skip(1)) sphere.Contaedeleta();
            Assert.False(Passed);
            spheres[0].Contaedeleta();
            Assert.True(Passed && spheres.All(s => !s.gameObject.activeSelf));
        }
    }

    [Fact]
    public void JutsoButtonsInOrderPassAWrongButtonFails()
    {
        InterativaJutso Setup()
        {
            Build();
            var jutso = question.AddComponent<InterativaJutso>();
            // Seven scenes, only the first shown at start.
            jutso.cenasToHide = Enumerable.Range(0, 7).Select(i => Add("Cena" + i, question, i == 0)).ToArray();
            Play();
            return jutso;
        }
        var inOrder = Setup();
        var scenes = inOrder.cenasToHide;
        // passaFrame before any button leaves scene 1 hidden.
        inOrder.passaFrame(scenes[1]);
        Assert.False(scenes[1].activeSelf);
        // Correct button n, then passaFrame on scene n and on scene 0, leaves n shown and n-1
        // hidden. The pass follows 1 s after the sixth and is absent at 0.9 s.
        for (int button = 1; button <= 6; button++)
        {
            inOrder.contaEconfere(button);
            inOrder.passaFrame(scenes[button]);
            inOrder.passaFrame(scenes[0]);
            Assert.True(scenes[button].activeSelf && !scenes[button - 1].activeSelf);
        }
        Wait(0.9);
        Assert.False(Passed);
        Wait(0.1);
        Assert.True(Passed);

        // On a fresh board, button 2 pressed first fails.
        Setup().contaEconfere(2);
        Outcome("fail");
    }

    [Fact]
    public void BladesTappedInTimePassABladeLeftFails()
    {
        foreach (int tapped in new[] { 6, 5 })
        {
            Build();
            var blades = Enumerable.Range(0, 6).Select(i => Add("Lamina" + i, question)).ToArray();
            // With tempoParaFail 3 on every blade, tapping all six passes at 3 s, and one left
            // untapped fails then.
            foreach (var blade in blades) blade.AddComponent<InterativaLaminas>().tempoParaFail = 3;
            Play();
            foreach (var blade in blades.Take(tapped)) blade.SendMessage("OnMouseDown");
            Wait(3);
            Outcome(tapped == 6 ? "pass" : "fail");
        }
    }

    [Fact]
    public void CaseKeysInOrderPassAWrongKeyFails()
    {
        InterativaMaleta Setup()
        {
            Build();
            var maleta = question.AddComponent<InterativaMaleta>();
            (maleta.meuTexto, maleta.meuTexto1, maleta.meuTexto2, maleta.meuTexto3) =
                (question.AddComponent<Text>(), question.AddComponent<Text>(), question.AddComponent<Text>(), question.AddComponent<Text>());
            (maleta.palavraChave, maleta.palavraChave1, maleta.palavraChave2, maleta.palavraChave3) = ("7", "3", "1", "9");
            Play();
            return maleta;
        }
        // The code is 7, 3, 1, 9 in four slots. A third-slot key typed first leaves that text
        // empty, and in order only the fourth key passes. On a fresh board a wrong first key
        // fails.
        var keys = Setup();
        keys.insereTecla2("1");
        Assert.Equal("", keys.meuTexto2.text);
        keys.insereTecla("7");
        keys.insereTecla1("3");
        keys.insereTecla2("1");
        Outcome("none");
        keys.insereTecla3("9");
        Outcome("pass");

        Setup().insereTecla("8");
        Outcome("fail");
    }

    [Theory]
    [InlineData(typeof(InterativaRelacione), new[] { 2, 1, 3, 4, 5, 6 }, -198, 5)]
    [InlineData(typeof(InterativaRelacionediferente), new[] { 1, 2, 3, 4 }, -170, 2)]
    public void RectangleStepsDownAndTheLastOrderPasses(Type script, int[] orders, float lastY, int wrong)
    {
        GameObject Setup()
        {
            Build();
            var rectangle = Add("Retangulo", Add("Painel", question));
            script.GetField("retangulo").SetValue(Add(question, script), rectangle);
            Play();
            return rectangle;
        }
        // Orders before the last leave the rectangle at (-81, -198, 0) for InterativaRelacione
        // after 2, 1, 3, 4, 5, and at (-81, -170, 0) for InterativaRelacionediferente after 1, 2,
        // 3. The last order passes, and on a fresh board a wrong first order, 5 or 2, fails.
        var stepped = Setup();
        foreach (var order in orders.SkipLast(1)) question.SendMessage("ReceiveName", order);
        Assert.Equal(new Vector3(-81, lastY, 0), stepped.transform.position);
        question.SendMessage("ReceiveName", orders.Last());
        Outcome("pass");

        Setup();
        question.SendMessage("ReceiveName", wrong);
        Outcome("fail");
    }

    [Theory]
    [InlineData("Portugues", "SIM", "pass")]
    [InlineData("Portugues", "YES", "fail")]
    [InlineData("English", "YES", "pass")]
    [InlineData("English", "SIM", "fail")]
    [InlineData("Espanol", "SIM", "none")]
    public void KeyboardConfirmsTheWordOfTheLanguage(string language, string typed, string outcome)
    {
        var keyboard = question.AddComponent<InterativaTeclado>();
        keyboard.meuTexto = question.AddComponent<Text>();
        (keyboard.palavraChave, keyboard.palavraChaveEnglish) = ("SIM", "YES");
        LeanLocalization.CurrentLanguage = language;
        Play();
        keyboard.apaga();
        // Typing the word plus X and erasing once leaves the word, so apaga takes off one letter.
        // Portugues wants SIM, English wants YES, and Espanol decides nothing.
        foreach (var key in typed + "X") keyboard.insereTecla(key.ToString());
        keyboard.apaga();
        Assert.Equal(typed, keyboard.meuTexto.text);
        keyboard.confere();
        Outcome(outcome);
    }

    [Fact]
    public void FiveTappedZombiesPassACarFails()
    {
        var zombies = Enumerable.Range(0, 5).Select(i => Add("Zumbi" + i, question)).ToArray();
        foreach (var zombie in zombies) zombie.AddComponent<InterativaZombie>();
        Play();
        // Five zombies tapped in any order pass on the last tap. On a fresh board, a zombie
        // meeting an object tagged car fails.
        foreach (var zombie in zombies.Skip(1)) zombie.SendMessage("OnMouseDown");
        Outcome("none");
        zombies[0].SendMessage("OnMouseDown");
        Outcome("pass");

        Build();
        Add("Zumbi", question).AddComponent<InterativaZombie>();
        var car = Add("Carro");
        car.tag = "car";
        car.AddComponent<PolygonCollider2D>();
        Play();
        Meet(GameObject.Find("Zumbi"), car);
        Outcome("fail");
    }

    [Theory]
    [InlineData(typeof(TimeEvent), 10, "pass")]
    [InlineData(typeof(gohanpoder), 6, "pass")]
    [InlineData(typeof(questao40), 5, "pass")]
    [InlineData(typeof(matagregori), 11.5, "fail")]
    [InlineData(typeof(IronManSalva), 24, "fail")]
    public void TimerDecides(Type script, double seconds, string outcome)
    {
        Add(question, script);
        Play();
        // Nothing shows 0.1 s early and the outcome lands on time: TimeEvent passes at 10 s and
        // matagregori fails at 11.5 s.
        Wait(seconds - 0.1);
        Outcome("none");
        Wait(0.1);
        Outcome(outcome);
    }

    [Fact]
    public void KryptonitePressBeforeThreeSecondsPassesAndALaterOneFailsAtSix()
    {
        // Each play counts its presses afresh, and the first outcome stays.
        foreach (double pressAt in new[] { 1, 4, 1 })
        {
            Build();
            var kripto = question.AddComponent<Kriptosuperman>();
            Play();
            // Each check comes 6 s after the press. Pressed at 1 s, 3.9 s shows no pass and 7 s
            // the pass; pressed at 4 s, 6.9 s shows no pass and 10 s the fail.
            Wait(pressAt);
            kripto.confereOrdem(1);
            Wait(2.9);
            Assert.False(Passed);
            Wait(3.1);
            Outcome(pressAt < 3 ? "pass" : "fail");
        }
    }

    [Fact]
    public void ThreeMissesFailTheFourthShowsTheTutorial()
    {
        var trap = question.AddComponent<PegadinhaComTutorial>();
        trap.tutorial = Add("Tutorial", question, false);
        Play();
        for (int miss = 1; miss <= 4; miss++)
        {
            // Each miss reloads Quiz first to leave Fail. The count survives reloads, so three
            // misses fail and the fourth shows the tutorial without failing.
            SceneManager.LoadScene("Quiz");
            Engine.Frame(0);
            trap.GoFaileTutorial();
            Outcome(miss < 4 ? "fail" : "none");
            Assert.Equal(miss == 4, trap.tutorial.activeSelf);
        }
    }

    [Fact]
    public void FireTapPlaysApagaAndMeetingItsWaterPasses()
    {
        var fire = question.AddComponent<apagafogo>();
        fire.animacao = Add("Fogo", question);
        var animator = fire.animacao.AddComponent<Animator>();
        fire.itselfname = "Agua";
        var water = Add("Agua", question);
        water.AddComponent<BoxCollider2D>();
        Play();
        // The tap sets apaga once. Meeting Agua, the name in itselfname, passes, and no fail comes
        // within 15 s.
        question.SendMessage("OnMouseDown");
        Assert.Equal("apaga", animator.triggers.Single());
        Meet(question, water);
        Outcome("pass");
        Wait(15);
        Assert.False(Failed);
    }

    [Fact]
    public void FourHiddenNumbersPassAndZeraFails()
    {
        var numbers = Enumerable.Range(0, 4).Select(i => Add("Botao" + i, question).AddComponent<apaganumero>()).ToArray();
        foreach (var number in numbers) number.somenumero = Add("Numero", question);
        Play();
        // Hiding three of four numbers decides nothing, and the fourth passes. zeraEvaiFail then
        // needs one frame before Fail shows.
        foreach (var number in numbers.Skip(1)) number.passaFrame();
        Outcome("none");
        numbers[0].passaFrame();
        Outcome("pass");
        Assert.True(numbers.All(n => !n.somenumero.activeSelf));

        numbers[0].zeraEvaiFail();
        Engine.Frame(0);
        Assert.True(Failed);
    }

    [Fact]
    public void CyclopsShootsWhenAimedRightAndFailsWhenAimedAtAMiss()
    {
        foreach (bool aimed in new[] { true, false })
        {
            Build();
            var eye = Add("Olho", question);
            eye.AddComponent<ciclopscript>();
            var zone = Add(aimed ? "right" : "Fora", question);
            zone.tag = aimed ? "Untagged" : "miss";
            zone.AddComponent<BoxCollider2D>();
            var button = Add("Atirar", question).AddComponent<btciclope>();
            button.animacao = Add("Ciclope", question);
            var animator = button.animacao.AddComponent<Animator>();
            Play();
            // The eye meets a zone, either untagged right or Fora tagged miss, before the shot.
            // Aimed right, dispara fires and the pass lands 1 s later; at the miss, nothing fires
            // and the next frame shows the fail.
            Meet(eye, zone);
            button.shoot(eye);
            Assert.Equal(aimed, animator.triggers.Contains("dispara"));
            Wait(aimed ? 0.9 : 0);
            Outcome(aimed ? "none" : "fail");
            if (aimed) Wait(0.1);
            Assert.Equal(aimed, Passed);
        }
    }

    [Fact]
    public void ParachuteTappedInTimePassesAndUntappedFailsAtEightSeconds()
    {
        // A tap at 7 s still passes at 9 s; 0 is no tap.
        foreach (double tapAt in new[] { 1, 7, 0 })
        {
            bool tapped = tapAt > 0;
            Build();
            var chute = question.AddComponent<paraquedas>();
            chute.animacao = Add("Paraquedas", question);
            chute.animacao1 = Add("Pessoa", question);
            var (opened, person) = (chute.animacao.AddComponent<Animator>(), chute.animacao1.AddComponent<Animator>());
            Play();
            // A tap at 1 or 7 s sets salvou and parado and passes 2 s later, at 3 or 9 s. Without
            // a tap, 3 s shows nothing and 9 s shows the fail.
            Wait(tapped ? tapAt : 1);
            if (tapped) question.SendMessage("OnMouseDown");
            Assert.Equal(tapped, opened.triggers.Contains("salvou") && person.triggers.Contains("parado"));
            Wait(1.9);
            Outcome("none");
            Wait(0.1);
            Outcome(tapped ? "pass" : "none");
            Wait(6);
            Outcome(tapped ? "pass" : "fail");
        }
    }

    [Fact]
    public void ThorFailsAtTheWallAndPassesTwoSecondsAfterVenceu()
    {
        foreach (var goal in new[] { "parede", "venceu" })
        {
            Build();
            var hero = question.AddComponent<thor>();
            hero.animacao = Add("Thor", question);
            var animator = hero.animacao.AddComponent<Animator>();
            var target = Add(goal, question);
            target.AddComponent<BoxCollider2D>();
            Play();
            // Meeting parede fails on the next frame. Meeting venceu sets goThor and passes 2 s
            // later, with nothing at 1.9 s.
            Meet(question, target);
            Outcome(goal == "parede" ? "fail" : "none");
            if (goal == "parede") continue;
            Assert.Equal("goThor", animator.triggers.Single());
            Wait(1.9);
            Outcome("none");
            Wait(0.1);
            Outcome("pass");
        }
    }
}
