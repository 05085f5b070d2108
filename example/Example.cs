// Does the engine's part: builds the scene, sets the fields as the Inspector would, then clicks the buttons read from stdin.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Example {
    /// <summary>
    /// Wires six models, a spawn point at 2,0,5 and two canvases into the two scripts, as the
    /// Inspector would.
    /// </summary>
    public static (ButtonManager buttons, MenuManager menu) BuildScene() {
        // The scene list is static; clearing it drops objects and clones left by an earlier build.
        GameObject.scene.Clear();
        ButtonManager buttons = new ButtonManager {
            birdgreen = new GameObject("birdgreen"), porcoPassaro = new GameObject("porcoPassaro"),
            birdbot = new GameObject("birdbot"), porcomadeira = new GameObject("porcomadeira"),
            mokujin = new GameObject("mokujin"), mecapig = new GameObject("mecapig"),
            spawnPoint = new GameObject("spawnPoint")
        };
        buttons.spawnPoint.transform.position = new Vector3(2, 0, 5);
        MenuManager menu = new MenuManager { canvasCreditos = new GameObject("canvasCreditos"), canvasMenu = new GameObject("canvasMenu") };
        menu.canvasCreditos.SetActive(false);
        return (buttons, menu);
    }

    public static void Main() {
        var (buttons, menu) = BuildScene();
        MonoBehaviour[] scripts = { buttons, menu };
        string line;
        while (!Application.quitAsked && (line = Console.ReadLine()) != null) {
            // The first word names the method and the rest of the line, if any, is its argument:
            // "Rotate 15" gives "Rotate" and "15".
            string[] click = line.Split(' ', 2);
            MethodInfo method = null;
            // Takes the first script, buttons before menu, with its own public instance method of
            // that name, which the lambda leaves in method; DeclaredOnly keeps inherited names
            // such as ToString out.
            MonoBehaviour script = scripts.FirstOrDefault(s => (method = s.GetType().GetMethod(click[0],
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) != null);
            if (script == null) {
                Console.WriteLine($"{line} -> no script has {click[0]}");
                continue;
            }
            // Every parameter gets the same argument text converted to its type; a method with no
            // parameters gets an empty array, so a bare "quitGame" never reads the argument.
            method.Invoke(script, method.GetParameters().Select(p => Convert.ChangeType(click[1], p.ParameterType)).ToArray());

            GameObject creature = GameObject.scene.Find(o => o.name.EndsWith("(Clone)"));
            Vector3 at = creature?.transform.position ?? default;
            string seen = creature == null ? "none" : $"{creature.name} at {at.x},{at.y},{at.z} turned {creature.transform.rotation.eulerAngles.y}";
            Console.WriteLine($"{line} -> creature: {seen}, credits: {menu.canvasCreditos.activeSelf}, menu: {menu.canvasMenu.activeSelf}, "
                + $"scene: {SceneManager.sceneAsked}, quit: {Application.quitAsked}");
        }
    }
}
