/*
 * When enabled, spawns one random power-up and increments a saved counter, at most once per 60
 * seconds, with the timer shared by all instances.
 */
using UnityEngine;

public class BrokenObjectsPowerUps : MonoBehaviour {
	public static bool canGivePowerUps = false;
	public GameObject[] powerUps;

	private static float lastTime;

	private void OnEnable()
	{
        // lastTime starts at 0, so nothing spawns during the first 60 seconds of play.
        if ((Time.time - lastTime) > 60f)
        {
            int itemIndex = UnityEngine.Random.Range(0, powerUps.Length);
            powerUps[itemIndex].SetActive(true);
            powerUps[itemIndex].transform.parent = null;
            PlayerPrefs.SetInt("brokenCount", PlayerPrefs.GetInt("brokenCount", 0) + 1);

            lastTime = Time.time;
        }
	}
}
