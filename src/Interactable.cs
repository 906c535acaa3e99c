/*
 * Gives an object a kind, NONE by default or LETTER.
 */
using UnityEngine;

public enum InteractableType { NONE, LETTER }

public class Interactable : MonoBehaviour
{
    public InteractableType InteractableType;
}
