using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Persistent quiz driver: each child of questionBoard is one question, shown one at a time in
/// child order.
/// </summary>
public class GameQuizManager : MonoBehaviour {

    //variables
    public static GameQuizManager instance;
    public GameObject questionBoard;
    /// <summary>
    /// Starts at -1 so the first NextQuestion shows child 0.
    /// </summary>
    private int questionIndex = -1;

    //methods
    void Awake()
    {

        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            // A duplicate manager from a reloaded scene removes itself so the first instance and
            // its index remain.
            Destroy(gameObject);
            return;
        }


        DontDestroyOnLoad(gameObject);

        // The board is kept across scene loads too, since the Fail scene replaces the scene that
        // held it.
        DontDestroyOnLoad(questionBoard);
    }

    //quando o game carregar na tela principal a próxima questão aparece
    public void Start()
    {
        NextQuestion();
    }

    //funcao para errou a resposta
    public void GoFail()
    {
        SceneManager.LoadScene("Fail");

    }

    //funcao para acertou a resposta correta
    public void GoSuccess()
    {
        NextQuestion();
    }

    //funcao para indexar as questoes e mostrar a proxima
    void NextQuestion()
    {
        // Every child is hidden first, so at most one question is active.
        hideQuestion();

        questionIndex++;


        // Past the last child nothing is shown; with three children, index 3 ends the quiz.
        if (questionIndex < questionBoard.transform.childCount)
        {

            questionBoard.transform.GetChild(questionIndex).gameObject.SetActive(true);
        }
        else
        {
            EndQuiz();
        }
    }

    void EndQuiz()
    {
    }


    void hideQuestion()
    {
        for (int i = 0; i < questionBoard.transform.childCount; i++)
        {
            questionBoard.transform.GetChild(i).gameObject.SetActive(false);
        }
    }

    public void GoOtherScene(string nomeScene)
    {
        SceneManager.LoadScene(nomeScene);
    }
}
