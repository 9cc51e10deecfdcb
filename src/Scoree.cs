/*
 * Runs a race round: a 140-second countdown or running out of laps reports myScore to the Social
 * leaderboard and loads PanelGameOver, while tagged trigger hits change points and laps.
 */
using UnityEngine;

public class Scoree : MonoBehaviour
{
    public int score;
    public UILabel lap;
    public UILabel score1;
    public int myCurScore;
    public int myScore;
    public float startTime;
    private string currentTime;
    public UILabel tiempo;

    private void Start()
    {
        startTime = 140f;
    }

    private void Update()
    {
        // score counts laps left, so it must start above 0 in the inspector or the first frame
        // ends the round.
        if (score < 1)
        {
            Social.ReportScore(myScore, "LEADERBOARD_ID_PLACEHOLDER", delegate (bool success)
            {
            });
            Application.LoadLevel("PanelGameOver");
        }

        score1.text = "Score: " + myScore;
        // Each frame raises myScore by 10 while it is below myCurScore.
        if (myScore < myCurScore)
        {
            myScore += 10;
        }

        startTime -= Time.deltaTime;
        currentTime = startTime.ToString();
        if (startTime < 0f)
        {
            Social.ReportScore(myScore, "LEADERBOARD_ID_PLACEHOLDER", delegate (bool success)
            {
            });
            Application.LoadLevel("PanelGameOver");
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        Debug.Log("OnTriggerEnter() was called");
        if (other.tag == "score")
        {
            Debug.Log("Other object is a coin");
            // Net gain per pickup is 99: minus 1, then plus 100.
            myScore--;
            Debug.Log("Score is now " + myScore);
            myScore += 100;
        }

        Debug.Log("OnTriggerEnter() was called");
        if (other.tag == "Meta")
        {
            Debug.Log("Other object is a coin");
            // Crossing a "Meta" trigger takes one lap off the remaining count.
            score--;
            Debug.Log("Score is now " + score);
        }
    }

    private void OnGUI()
    {
        // "{0:0.}" rounds to a whole number, so 139.6 seconds shows as 140.
        score1.text = "Points " + string.Format("{0:0.}", myScore);
        lap.text = "Laps " + string.Format("{0:0.}", score);
        tiempo.text = "Tiempo: " + string.Format("{0:0.}", startTime);
    }
}
