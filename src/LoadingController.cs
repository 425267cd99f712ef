/*
 * A behaviour with no members: attaching it adds nothing to any frame.
 */
using UnityEngine;

public class LoadingController : MonoBehaviour
{
}
