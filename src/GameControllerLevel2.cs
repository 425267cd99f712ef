/*
 * Lets level two unlock its hidden objects one per call. EnableCollider reads the first key that
 * hiddenObjectsDictionary yields and looks it up among 42 fixed names. It enables the Collider2D
 * on the matching slot of hiddenObjectsInThisGame and then removes that key. The dictionary and
 * the array are both inherited from GameControllerBaseClass. The position of each case label has
 * to agree with where the same object sits in hiddenObjectsInThisGame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Uniblocks;

	/// <summary>
	/// Its only member is the level-two lookup from object name to slot, covering slots 0 to 41.
	/// </summary>
	public class GameControllerLevel2 : GameControllerBaseClass
	{
		/// <summary>
		/// Each call uses up one entry at most, so the order in which the collection enumerates its
		/// keys decides the order in which objects become clickable.
		/// </summary>
		public override void EnableCollider()
		{
			// With no entries left, the method returns at once instead of letting First() throw
			// InvalidOperationException.
			if (hiddenObjectsDictionary.Count > 0)
			{
				// Names are matched as exact, case-sensitive strings. "Butterfly" selects slot 23
				// here, slot 19 in level 1 and slot 10 in level 10.
				switch (hiddenObjectsDictionary.First().Key)
				{
					case "Barrel":
						// All cases follow this pattern. The object in the slot must have a
						// Collider2D, and enabling it lets the object respond to 2D physics and
						// hit tests.
						hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
						break;
					case "Bicycle":
						hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
						break;
					case "Stone Bench":
						hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
						break;
					case "Tire":
						hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
						break;
					case "Wooden Fence":
						hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
						break;
					case "Wooden Crate":
						hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
						break;
					case "Stake":
						hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
						break;
					case "Sponge":
						hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
						break;
					case "Rose":
						hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
						break;
					case "Teapot":
						hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
						break;
					case "Mushroom":
						// Singular "Mushroom" is the label here; level 1's "Mushrooms" would not
						// match it.
						hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
						break;
					case "Flower Pot":
						hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
						break;
					case "Cane":
						hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
						break;
					case "Cactus":
						hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
						break;
					case "Sword":
						hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
						break;
					case "Broom":
						hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
						break;
					case "Feather":
						hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
						break;
					case "Drum":
						hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
						break;
					case "Bracelet":
						hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
						break;
					case "Lamp Post":
						hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
						break;
					case "Lemon":
						hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
						break;
					case "Necklace":
						hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
						break;
					case "Fly":
						hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
						break;
					case "Butterfly":
						hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
						break;
					case "Ladybug":
						hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
						break;
					case "Axe":
						hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
						break;
					case "Coin":
						// Plain "Coin" is the label in this level; a key of "Gold Coin", as in
						// level 1, matches nothing here.
						hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
						break;
					case "Apple":
						hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
						break;
					case "Arrow":
						hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
						break;
					case "Tobacco Pipe":
						hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
						break;
					case "Glasses":
						hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
						break;
					case "Pinecone":
						hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
						break;
					case "Diamond":
						hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
						break;
					case "Sickle":
						hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
						break;
					case "Rope":
						hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
						break;
					case "Eggplant":
						hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
						break;
					case "Yin and Yang":
						hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
						break;
					case "Paper":
						hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
						break;
					case "Parsley":
						hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
						break;
					case "Shuriken":
						hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
						break;
					case "Oil Paper Umbrella":
						hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
						break;
					case "Geta":
						// Highest slot is 41, so hiddenObjectsInThisGame needs 42 or more entries.
						// A key matching no label skips every case.
						hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
						break;
				}
				// Executes even when no case matched, so an unmatched name is thrown away rather
				// than retried. First() is called again here and returns the key the switch used,
				// since the collection was not touched in between.
				hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
			}
		}
	}
