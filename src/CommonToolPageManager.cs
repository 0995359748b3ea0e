/*
 * Exposes the last awakened instance statically and opens a listed page by its game object's name.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonToolPageManager : MonoBehaviour
{
    public static CommonToolPageManager Instance { get; private set; }

    public string Current_Tips;
    public List<BasicPageControl> ToolPages;

    void Awake()
    {
        Instance = this;
    }

    public void OpenToolPageWithName(string pageName, bool flag)
    {
        // A name that matches no page throws NullReferenceException.
        ToolPages.Find(page => page.gameObject.name == pageName).SetPageActive();
    }
}
