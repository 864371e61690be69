using UnityEngine;
using UnityEngine.SceneManagement;

// Moves to a new scene when colliding with a portal
public class portal : MonoBehaviour {

    // Serialize Field allows us to edit the field "nextScene" in the editor
    // Allows allows to control which scenes the player can move to through portal collisions
    [SerializeField]
    private string nextScene;

    void OnTriggerEnter2D(Collider2D collision) {
        // Only objects carrying a circle component trigger the load, so other colliders pass
        // through without effect.
        if (collision.GetComponent<circle>() != null) {
            MoveToNextScene();
        }
    }

    // Loading the levels (scenes) by name means they
    // don't have to be in order in the build settings
    private void MoveToNextScene() {
        // Prevent errors when attempting to move to another scene
        if (nextScene.Equals("")) {
            // An empty name only warns and the player stays in the current scene.
            Debug.LogWarning("Next Scene Is Empty!");
        }
        else {
            // The named scene must be listed in the build settings for this load to succeed.
            SceneManager.LoadScene(nextScene);
        }
    }

}
