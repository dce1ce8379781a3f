/*
 * Cycles through the bike models, keeping only the selected one active; the static index persists
 * across scene loads, and Play saves it as "CarID" before loading level selection.
 */
using UnityEngine;

public class BIKESelection: MonoBehaviour
{

	public GameObject[] BIKEMeshObjs;
	public static int CarIndex = 0;

	public void showNextBIKE(){
		CarIndex ++;
		// Wraps past the end, so with three models index 3 returns to 0.
		if (CarIndex > BIKEMeshObjs.Length - 1)
		{
			CarIndex = 0;
		}

		for (int i = 0; i <= BIKEMeshObjs.Length - 1; i ++)
		{
			BIKEMeshObjs [i].SetActive (false);
		}

		BIKEMeshObjs [CarIndex].SetActive (true);
	}

	public void showPreviousBIKE(){
		CarIndex--;
		if (CarIndex < 0)
		{
			// Wraps below zero to the last model.
			CarIndex = BIKEMeshObjs.Length - 1;
		}

		for (int i = 0; i <= BIKEMeshObjs.Length - 1; i ++)
		{
			BIKEMeshObjs [i].SetActive (false);
		}

		BIKEMeshObjs [CarIndex].SetActive (true);
	}

	public void Play ()
	{
		PlayerPrefs.SetInt("CarID", CarIndex);
		Application.LoadLevel("LevelSelection");
	}

	public void Back()
	{
		Application.LoadLevel("MainMenu");
	}
}
