/*
 * Shows and hides a page's game object; subclasses may extend showing.
 */
using UnityEngine;

public class BasicPageControl : MonoBehaviour
{
    public virtual void SetPageActive()
    {
        gameObject.SetActive(true);
    }

    public void SetPageDeactive()
    {
        gameObject.SetActive(false);
    }
}
