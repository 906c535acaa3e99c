/*
 * Rotates the indicator upright when a letter is collected and back to -90 degrees when it is
 * released, playing the mailbox lid sounds.
 */
using UnityEngine;
using UnityEngine.Events;
using CalviLioKit;
using DG.Tweening;

public class Mailbox_LetterReceiver : MonoBehaviour, IClusterEvents {
    public Transform	    Indicator;
	private Tweener			indicatorTweener;

	/// <summary>
	/// Only the first letter collection skips the lid-up sound.
	/// </summary>
	private bool			isStart = true;

    public void OnInteractableCollected(Interactable interactable) {
        if (interactable.InteractableType == InteractableType.LETTER) {
			// Kill(false) stops a running rotation without completing it, so the new tween starts
			// from the current angle.
			if (indicatorTweener != null)
				indicatorTweener.Kill(false);

			if (!isStart)
				GameManager.instance.soundKit.PlayClip(SceneSound.instance.MailboxLidUp, SoundKitChannel.SFX_CHANNEL);

			isStart = false;
			indicatorTweener = Indicator.DOLocalRotate(new Vector3(0f, 0f, 0f), 0.2f).SetEase(Ease.OutBack);
        }

    }

    public void OnInteractableReleased(Interactable interactable) {
        if (interactable.InteractableType == InteractableType.LETTER) {
			if (indicatorTweener != null)
				indicatorTweener.Kill(false);

			indicatorTweener = Indicator.DOLocalRotate(new Vector3(0f, 0f, -90f), 0.2f).SetEase(Ease.OutBounce);

			GameManager.instance.soundKit.PlayClip(SceneSound.instance.MailboxLidDown, SoundKitChannel.SFX_CHANNEL);
        }
    }
}
