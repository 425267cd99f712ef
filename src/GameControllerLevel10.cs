/*
 * Lets level ten unlock hidden objects in order. On each EnableCollider call, the first key of
 * hiddenObjectsDictionary picks one of 42 fixed slots in hiddenObjectsInThisGame. That slot's
 * Collider2D is enabled, and the key is then removed so the next call moves on to the following
 * name. Both collections are inherited from GameControllerBaseClass. The case order here must
 * match the order in which this level's objects sit in hiddenObjectsInThisGame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Uniblocks;

	/// <summary>
	/// Its only member is level ten's mapping from object name to slot, 42 names in all, slots 0 to
	/// 41.
	/// </summary>
	public class GameControllerLevel10 : GameControllerBaseClass
	{
		/// <summary>
		/// Each call consumes one entry at most. Calling it N times with N names present walks the
		/// whole collection, and further calls do nothing.
		/// </summary>
		public override void EnableCollider()
		{
			// Needed because First() throws InvalidOperationException when there is no element.
			if (hiddenObjectsDictionary.Count > 0)
			{
				// Labels compare by exact, case-sensitive text. "Glasses" gives slot 16 here but
				// slot 30 in level 2, and "Teapot" gives 38 here against 9 there, so each level's
				// table stands on its own.
				switch (hiddenObjectsDictionary.First().Key)
				{
					case "Pitcher":
						// Each case enables the Collider2D on its slot's object, so every object
						// listed needs that component.
						hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
						break;
					case "Japanese Lantern":
						hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
						break;
					case "Broom":
						hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
						break;
					case "Watering Can":
						hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
						break;
					case "Cabbage":
						hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
						break;
					case "Earrings":
						hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
						break;
					case "Wagon Wheel":
						hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
						break;
					case "Coal":
						hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
						break;
					case "Poppy Flower":
						hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
						break;
					case "Spider Web":
						// "Spider Web" is the whole label; a key of just "Spider", as used in
						// level 1, matches nothing in this table.
						hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
						break;
					case "Butterfly":
						hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
						break;
					case "Stool":
						hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
						break;
					case "Wicker Basket":
						hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
						break;
					case "Fife":
						hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
						break;
					case "Parsley":
						hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
						break;
					case "Paper":
						hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
						break;
					case "Glasses":
						hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
						break;
					case "Archery Arrow":
						// "Archery Arrow" is matched as one string. The shorter "Arrow" from level
						// 2 would fall through every case here.
						hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
						break;
					case "Axe":
						hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
						break;
					case "Lemon":
						hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
						break;
					case "Bracelet":
						hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
						break;
					case "Cactus":
						hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
						break;
					case "Tennis Ball":
						hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
						break;
					case "Tomato":
						hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
						break;
					case "Padlock":
						hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
						break;
					case "Cherry Blossom":
						hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
						break;
					case "Donut":
						hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
						break;
					case "Wooden Spoon":
						hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
						break;
					case "Spyglass":
						hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
						break;
					case "Floor Brush":
						hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
						break;
					case "Golden Egg":
						hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
						break;
					case "Grapes":
						hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
						break;
					case "Scroll":
						hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
						break;
					case "Towel":
						hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
						break;
					case "Bell":
						hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
						break;
					case "Flashlight":
						hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
						break;
					case "Tarantula":
						hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
						break;
					case "Teacup":
						hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
						break;
					case "Teapot":
						hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
						break;
					case "Screwdriver":
						hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
						break;
					case "Apple":
						hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
						break;
					case "Sticky Note":
						// Last label, slot 41, so hiddenObjectsInThisGame needs at least 42
						// entries. A name outside the table reaches the removal below with no
						// collider enabled.
						hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
						break;
				}
				// Removes the key read by the switch; nothing between the two First() calls alters
				// the collection, so both return the same key. The removal runs even when no case
				// matched, so an unrecognised name is discarded rather than blocking later ones.
				hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
			}
		}
	}
