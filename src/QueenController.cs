/*
 * Holds only the queen's moving flag, which others set directly.
 */
using UnityEngine;

public class QueenController : MonoBehaviour {

	public bool moving;
}
