/*
 * When enabled, passes this object to the assigned LevelManager's levelComplete, skipped if none
 * is set.
 */
using UnityEngine;

public class LevelComplete : MonoBehaviour {
    public LevelManager lvlMgr;
    void OnEnable()
    {
        if (lvlMgr)
        {
            lvlMgr.levelComplete(gameObject);
        }
    }
}
