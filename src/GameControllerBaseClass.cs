/*
 * Sets up a hidden-object round. StartGame loads every object into a dictionary keyed by its
 * HiddenObject word, then calls EnableCollider a set number of times. Each call switches on one
 * stored object's Collider2D and drops that object, so later calls reach the next one.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class GameControllerBaseClass : MonoBehaviour
{
	public GameObject[] hiddenObjectsInThisGame;

	// The hidden objects still to find, keyed by their words, in the scene's order.
	protected Dictionary<string, GameObject> hiddenObjectsDictionary = new Dictionary<string, GameObject>();

	public void StartGame()
	{
		foreach (GameObject hiddenObject in hiddenObjectsInThisGame)
		{
			// A repeated or null word makes Add throw, and StartGame stops there.
			hiddenObjectsDictionary.Add(hiddenObject.GetComponent<HiddenObject>().translatedWord, hiddenObject);
		}

		for (int i = 0; i < (int)Enums.NumberOfHiddenObjectsInGame.HO_GAME_ONE; i++)
		{
			EnableCollider();
		}
	}

	public virtual void EnableCollider()
	{
		if (hiddenObjectsDictionary.Count > 0)
		{
			hiddenObjectsDictionary.First().Value.GetComponent<Collider2D>().enabled = true;
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
