/*
 * Checks the quiz flow on QuizTest's board. GoSuccess steps from the question to next and then
 * past it. GoFail moves to the Fail scene while the manager, its board and the shown question
 * carry over, and scene buttons load a named scene after a frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The quiz's progression, failing and the scene buttons.</summary>
public class QuizTests : QuizTest
{
    [Fact]
    public void QuestionsShowOneAtATimeAndNoneAfterTheLast()
    {
        var buttons = Add("Buttons").AddComponent<basebehaviour>();
        Play();
        Assert.True(question.activeSelf);
        Assert.False(next.activeSelf);

        buttons.GoSuccess();
        Assert.False(question.activeSelf);
        Assert.True(next.activeSelf);

        // The board has two children, so a second GoSuccess hides next too and leaves nothing
        // shown.
        buttons.GoSuccess();
        Assert.False(question.activeSelf || next.activeSelf);
    }

    [Fact]
    public void FailingKeepsTheManagerAndItsPlaceThroughAReload()
    {
        GameQuizManager second = null;
        GameObject secondBoard = null;
        // The reloaded Quiz makes a second manager with its own board, to see which one survives.
        Engine.AddScene("Quiz", () =>
        {
            second = new GameObject("GameQuizManager").AddComponent<GameQuizManager>();
            second.questionBoard = secondBoard = Add("Board");
            Add("Question", secondBoard, false);
        });
        var buttons = Add("Buttons").AddComponent<basebehaviour>();
        Play();

        buttons.GoFail();
        Engine.Frame(0);
        Assert.True(Failed);
        // The scene's own objects, like buttons, are gone, while the manager, its board and the
        // shown question are not.
        Assert.True(buttons == null);
        Assert.True(manager != null && board != null && question.activeSelf);

        SceneManager.LoadScene("Quiz");
        Engine.Frame(0);
        Engine.Frame(0);
        // The new manager is removed, and the first stays the instance and still moves the quiz
        // on.
        Assert.True(second == null);
        Assert.Same(manager, GameQuizManager.instance);
        manager.GoSuccess();
        Assert.True(Passed);

        // The duplicate's board goes with its scene.
        manager.GoFail();
        Engine.Frame(0);
        Assert.True(secondBoard == null && board != null);
    }

    [Fact]
    public void SceneButtonsLoadTheNamedScene()
    {
        var holder = Add("Buttons");
        Play();

        holder.AddComponent<baseChangeScene>().changeScene("Menu");
        Engine.Frame(0);
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);

        Add("Buttons").AddComponent<ChangeSceneOutSide>().changeScene("Creditos");
        Engine.Frame(0);
        Assert.Equal("Creditos", SceneManager.GetActiveScene().name);

        manager.GoOtherScene("Fail");
        Engine.Frame(0);
        Assert.True(Failed);
    }
}
