using UnityEngine;

/// <summary>
/// Keeps the slush choices (cup, cap, flavour) across the slush scenes. No scene holds it, so it
/// makes itself on first use and is kept across scene loads.
/// </summary>
public class GameManager : MonoBehaviour
{
    static GameManager instance;

    public int CupSelection;
    public int capselection;
    public int flavourSelect;

    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject go = new GameObject("GameManager");
                instance = go.AddComponent<GameManager>();
                DontDestroyOnLoad(go);
            }
            return instance;
        }
    }
}
