/*
 * Switches between the menu and credits canvases by toggling their active state, and loads a scene
 * by name or quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public partial class MenuManager : MonoBehaviour {
    public GameObject canvasCreditos, canvasMenu;
    public void mudarCena(string cena) {
        SceneManager.LoadScene (cena);
    }
    public void quitGame() {
        Application.Quit ();
    }
    public void abrirCreditos() {
        canvasCreditos.SetActive (true);
        canvasMenu.SetActive (false);

    }
    public void fecharCreditos() {
        canvasCreditos.SetActive (false);
        canvasMenu.SetActive (true);

    }
}
