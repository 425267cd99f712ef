/*
 * Tags a findable object with the word the controller keys it by.
 */
using UnityEngine;

public class HiddenObject : MonoBehaviour
{
	public string translatedWord;
}
