/*
 * Enables one hidden object's click collider per call, for the level's ordered list of findable
 * objects. The object is picked from the first key of the inherited hiddenObjectsDictionary and
 * mapped to a fixed slot in the inherited hiddenObjectsInThisGame list. That key is then removed,
 * so each call moves on to the next entry. The mapping holds only while the list's order matches
 * the order of the case labels below.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;


/// <summary>
/// Level-specific subclass. Its only member is the override that turns level 3's object names into
/// list positions.
/// </summary>
public class GameControllerLevel3 : GameControllerBaseClass
{
    /// <summary>
    /// With entries present, one call removes exactly one entry and enables at most one collider.
    /// With an empty dictionary it does nothing. Example: if the first key is "Apricot", element 3
    /// gets its Collider2D enabled and "Apricot" is removed. The next call then acts on whichever
    /// key comes first.
    /// </summary>
    public override void EnableCollider()
    {

       
        // This guard is what keeps First() from throwing on an empty collection. Without it, a
        // call made after every entry is used up would fail.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Keys are matched as exact, case-sensitive strings. For example, "lantern" or "Clay
            // jar" would fall through every case. A key that matches no case enables nothing but
            // is still removed below, so it is skipped silently.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Lantern":
                    // Every branch needs the list to hold at least index + 1 elements, or the
                    // index is out of range. Every element also needs a Collider2D, or
                    // GetComponent returns null and the assignment throws.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bell":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Antique Bowl":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apricot":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Garlic":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pitcher":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mandolin":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;       
                case "Jade":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bucket":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Koto":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Knife":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Katana":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sundial":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;                
                // Labels with spaces must match the dictionary key character for character,
                // including the single space.
                case "Clay Jar":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rope":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Towel":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "War Horn":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scroll":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mallet":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pumpkin":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;       
                case "Cockroach":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chest":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                // Indices rise by one per case from 0, so adding an object means adding a case and
                // keeping the list slot in the same position.
                case "Engagement Ring":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mug":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Anvil":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wall Lamp":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Kite":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Golf Club":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Grapes":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pencil":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scissors":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Golden Egg":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cupcake":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pinecone":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Spyglass":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Abacus":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Spoon":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Padlock":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tomato":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Basketball":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // The last case uses index 41, so the highest slot used is 41 and the list needs
                // at least 42 elements.
                case "Tennis Ball":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;

            }

            // First() is called again here and relies on the key being the same one the switch
            // used. Nothing between the two calls changes the dictionary. Removing the key after
            // enabling the collider keeps an object from being enabled twice by later calls.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);

        }
    }


}
