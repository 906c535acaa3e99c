/*
 * Each click toggles a laptop lid between open and closed by tweening the Screen's local X
 * rotation over 0.3 seconds and playing a sound. Clicks are ignored while a tween runs.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using DG.Tweening;
using CalviLioKit;

public class Laptop_OpenScreen : MonoBehaviour, IPointerClickHandler
{
    public Transform Screen;
    /// <summary>
    /// Set on click and cleared only by EndTransition when the tween completes, so overlapping
    /// rotations cannot start.
    /// </summary>
    bool isBusy;
    /// <summary>
    /// Starts open, so the first click closes the lid to -90 degrees.
    /// </summary>
    bool isOpen = true;

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        if (isBusy)
            return;

        isBusy = true;
        isOpen = !isOpen;

        if (isOpen)
        {
            Screen.DOLocalRotate(new Vector3(0, 0, 0), 0.3f).OnComplete(EndTransition);
            GameManager.instance.soundKit.PlayClip(SceneSound.instance.OnDrag, SoundKitChannel.SFX_CHANNEL);
        }
        else
        {
            Screen.DOLocalRotate(new Vector3(-90, 0, 0), 0.3f).OnComplete(EndTransition);
            GameManager.instance.soundKit.PlayClip(SceneSound.instance.OnDrop, SoundKitChannel.SFX_CHANNEL);
        }
    }

    void EndTransition()
    {
        isBusy = false;
    }
}
