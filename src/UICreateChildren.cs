/*
 * Clones the assigned item template on request; ItemTemplate must be set first.
 */
using UnityEngine;

namespace VelteviaGame.Base.Utils
{
    public class UICreateChildren : MonoBehaviour
    {
        public GameObject ItemTemplate;

        public GameObject CreateOneItem()
        {
            return Instantiate(ItemTemplate);
        }
    }
}
