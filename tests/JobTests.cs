/*
 * Checks both scripts against the stubbed engine: each test rebuilds the scene with
 * Example.BuildScene, calls the scripts' public methods as buttons would, then reads the static
 * scene list and the engine's request fields. Creature fails unless exactly one clone exists, so a
 * repeat spawn must replace the earlier one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class JobTests {
    static GameObject Creature() => Assert.Single(GameObject.scene, o => o.name.EndsWith("(Clone)"));

    static ButtonManager Picked(int animal1, int animal2) {
        ButtonManager buttons = Example.BuildScene().buttons;
        buttons.selectAnimal1(animal1);
        buttons.selectAnimal2(animal2);
        return buttons;
    }

    [Fact]
    public void TwoPicksSpawnTheCreatureAtTheSpawnPointAndASumWithNoCaseKeepsIt() {
        ButtonManager buttons = Picked(1, 2);
        buttons.createAnimal();
        Assert.Equal(buttons.spawnPoint.transform.position, Creature().transform.position);
        // Picks 1 and 0 sum to 1; the test expects the birdgreen clone made from 1 and 2 to stay.
        buttons.selectAnimal2(0);
        buttons.createAnimal();
        Assert.Equal("birdgreen(Clone)", Creature().name);
    }

    /// <summary>
    /// The row sums are 3, 5, 6, 9, 10 and 12, each with its own model and Y turn.
    /// </summary>
    [Theory]
    [InlineData(1, 2, "birdgreen", 0)]
    [InlineData(2, 3, "porcoPassaro", -180)]
    [InlineData(3, 3, "porcomadeira", -180)]
    [InlineData(4, 5, "birdbot", 0)]
    [InlineData(5, 5, "mokujin", -90)]
    [InlineData(6, 6, "mecapig", 0)]
    public void TheSumOfThePicksSelectsTheModelAndItsTurn(int animal1, int animal2, string model, int turnY) {
        ButtonManager buttons = Picked(animal1, animal2);
        // First at an empty spawn point, then in place of the creature before.
        for (int i = 0; i < 2; i++) {
            buttons.createAnimal();
            Assert.Equal(model + "(Clone)", Creature().name);
            // The stub's Quaternion is a struct of Euler angles, so equality compares the three
            // angles field by field.
            Assert.Equal(Quaternion.Euler(0, turnY, 0), Creature().transform.rotation);
        }
    }

    [Fact]
    public void RotateTurnsTheCreatureAboutYOnceOneExists() {
        ButtonManager buttons = Picked(1, 2);
        // No creature exists yet; the final 15 shows this call turned nothing, since birdgreen
        // spawns at 0.
        buttons.Rotate(15);
        buttons.createAnimal();
        buttons.Rotate(15);
        Assert.Equal(Quaternion.Euler(0, 15, 0), Creature().transform.rotation);
    }

    [Fact]
    public void CreditsOpenAndCloseSwapTheCanvases() {
        MenuManager menu = Example.BuildScene().menu;
        menu.abrirCreditos();
        Assert.Equal((true, false), (menu.canvasCreditos.activeSelf, menu.canvasMenu.activeSelf));
        menu.fecharCreditos();
        Assert.Equal((false, true), (menu.canvasCreditos.activeSelf, menu.canvasMenu.activeSelf));
    }

    [Fact]
    public void MudarCenaAsksForTheNamedScene() {
        Example.BuildScene().menu.mudarCena("Jogo");
        Assert.Equal("Jogo", SceneManager.sceneAsked);
    }

    [Fact]
    public void QuitGameAsksTheEngineToQuit() {
        Example.BuildScene().menu.quitGame();
        Assert.True(Application.quitAsked);
    }
}
