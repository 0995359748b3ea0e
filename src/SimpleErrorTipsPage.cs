/*
 * Shows the manager's Current_Tips text, so that text must be set before opening.
 */
using UnityEngine.UI;

public class SimpleErrorTipsPage : BasicPageControl
{
    public override void SetPageActive()
    {
        GetComponent<Text>().text = CommonToolPageManager.Instance.Current_Tips;
        base.SetPageActive();
    }
}
