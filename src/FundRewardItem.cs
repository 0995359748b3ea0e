/*
 * Writes a reward's level and diamond count into the object's Text component.
 */
using UnityEngine;
using UnityEngine.UI;
using Veltevia.Game.Model;

public class FundRewardItem : MonoBehaviour
{
    public void Init(FundRewardModel data)
    {
        GetComponent<Text>().text = data.Level + "级可领取" + data.Diamond + "钻石";
    }
}
