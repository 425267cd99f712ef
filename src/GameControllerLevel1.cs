/*
 * Lets level one unlock its hidden objects one at a time. Each EnableCollider call reads the first
 * key that hiddenObjectsDictionary enumerates and maps that name to a fixed slot in
 * hiddenObjectsInThisGame. It then turns on the Collider2D of the object in that slot and drops
 * the key. Both collections come from GameControllerBaseClass. The slot numbers only point at the
 * right objects if hiddenObjectsInThisGame is filled in the same order as the case labels below.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Uniblocks;

	/// <summary>
	/// Holds nothing but this level's table of 41 object names, each mapped to a slot in
	/// hiddenObjectsInThisGame.
	/// </summary>
	public class GameControllerLevel1 : GameControllerBaseClass
	{
		/// <summary>
		/// Takes at most one entry per call, so repeated calls work through the collection one name
		/// at a time; once the collection is empty, a call changes nothing.
		/// </summary>
		public override void EnableCollider()
		{
			// Keeps First() from running on an empty collection, where Enumerable.First would
			// throw InvalidOperationException.
			if (hiddenObjectsDictionary.Count > 0)
			{
				// String cases match exactly and case-sensitively, so a key must be spelled as in
				// its label. For example "Apple" selects slot 1 here, while level 10 maps the same
				// name to slot 40 and level 2 to slot 27.
				switch (hiddenObjectsDictionary.First().Key)
				{
					case "Gnome":
						// Every case has this shape: the object in the slot must carry a
						// Collider2D, and enabling it lets that object take part in 2D physics and
						// hit tests again.
						hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
						break;
					case "Apple":
						hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
						break;
					case "Lotus Flower":
						hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
						break;
					case "Paddle":
						hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
						break;
					case "Katana":
						hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
						break;
					case "Mushrooms":
						hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
						break;
					case "Nest":
						hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
						break;
					case "Spider":
						hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
						break;
					case "Beetle":
						hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
						break;
					case "Fife":
						hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
						break;
					case "Acorn":
						// Slots follow case order from 0 upward, so "Acorn" lands on slot 10 only
						// because it is the eleventh label.
						hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
						break;
					case "Broccoli":
						hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
						break;
					case "Wicker Basket":
						hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
						break;
					case "Umbrella":
						hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
						break;
					case "Beehive":
						hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
						break;
					case "Frog":
						hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
						break;
					case "Clay Jar":
						hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
						break;
					case "Stool":
						hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
						break;
					case "Suitcase":
						hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
						break;
					case "Butterfly":
						hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
						break;
					case "Emerald":
						hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
						break;
					case "Screw":
						hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
						break;
					case "Bonsai":
						hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
						break;
					case "Spear":
						hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
						break;
					case "Poppy Flower":
						hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
						break;
					case "Sage":
						hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
						break;
					case "Coal":
						hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
						break;
					case "Chain":
						hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
						break;
					case "Wagon Wheel":
						hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
						break;
					case "Earrings":
						hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
						break;
					case "Gold Coin":
						hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
						break;
					case "Necklace":
						hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
						break;
					case "Juice":
						hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
						break;
					case "Angel":
						hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
						break;
					case "Fishing Rod":
						hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
						break;
					case "Top Hat":
						hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
						break;
					case "Japanese Lantern":
						hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
						break;
					case "Watering Can":
						hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
						break;
					case "Origami Crane":
						hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
						break;
					case "Cabbage":
						hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
						break;
					case "Koi Fish":
						// Highest slot is 40, so hiddenObjectsInThisGame needs at least 41 entries
						// before every case can run. A key that matches none of the labels enables
						// nothing.
						hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
						break;
				}
				// Runs whether or not a case matched, so an unknown name is dropped rather than
				// tried again. First() is evaluated a second time here and gives the same key as
				// the switch, because nothing changed the collection in between.
				hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
			}
		}
	}
