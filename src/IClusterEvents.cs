/// <summary>
/// Callbacks that a receiver gets when an interactable is collected or released.
/// </summary>
public interface IClusterEvents
{
    void OnInteractableCollected(Interactable interactable);
    void OnInteractableReleased(Interactable interactable);
}
