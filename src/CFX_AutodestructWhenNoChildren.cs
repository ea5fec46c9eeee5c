using UnityEngine;

/// This class simply destroys it's GameObject when it doesn't have any more children.
/// Useful for auto-destructing hierarchies of "CFX_AutoDestructShuriken" scripted GameObjects.
/// Note: Can be slow if used massively since it runs in Update.
public class CFX_AutodestructWhenNoChildren : MonoBehaviour {
    void Update() {
        // An object with no children from the start is destroyed on its first Update.
        if (transform.childCount == 0) {
            GameObject.Destroy(gameObject);
        }
    }
}
