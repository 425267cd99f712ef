using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;


/// <summary>
/// Level 4 controller. It uses the same one-object-per-call scheme, with its own name list and slot
/// order.
/// </summary>
public class GameControllerLevel4 : GameControllerBaseClass
{
    /// <summary>
    /// Makes exactly one hidden object clickable per call: the one named by the first key of
    /// hiddenObjectsDictionary. Repeated calls walk through the keys one by one until none remain,
    /// after which a call does nothing.
    /// </summary>
    public override void EnableCollider()
    {


        // First() throws on an empty sequence, so this check is what keeps a call after the last
        // object harmless.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Each name maps to a fixed slot in hiddenObjectsInThisGame, so the case order must
            // match the order the objects sit in that array; for example, "Book" enables slot 0
            // and "Travel Bag" slot 1. A key with no matching case enables nothing but is still
            // removed below. Every slot used must hold an object with a Collider2D, because
            // GetComponent returns null otherwise and setting enabled then throws.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Book":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Travel Bag":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Archery Bow":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bowl":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gramophone":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pillow":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;       
                case "Teddy Bear":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;       
                case "Pocket Watch":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Feather":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fork":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pearl":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Acorn":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Broccoli":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Nut and Bolt":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chess Piece":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wicker Basket":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fife":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Handbell":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Key":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Screwdriver":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;       
                case "Strawberry":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teapot":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Trumpet":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Beehive":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pink Flower":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Baseball Bat":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Banana":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chain":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Nest":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Stool":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teacup":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Broom":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Stake":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Button":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Top Hat":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;       
                case "Balloon":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tarantula":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ceiling Lamp":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Shuriken":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;       
                // Slots are per level: "Knife" is slot 40 here, whatever slot the same name has in
                // another level's list.
                case "Knife":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // The highest slot used is 41, so the array needs at least 42 entries by the time
                // this name comes up.
                case "Flashlight":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // Removing the key just handled lets the next call move on to the following name.
            // Nothing changes the collection between the switch and here, so First() yields the
            // same key both times.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);

        }
    }


}
