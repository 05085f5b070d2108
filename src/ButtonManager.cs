/*
 * Spawns one prefab at a fixed point, choosing it by the sum of two integer selections, and lets
 * it be spun about its vertical axis. selectAnimal1 and selectAnimal2 store the choices,
 * createAnimal reads their sum and replaces the current instance, and Rotate acts on whatever
 * animalSpawn holds.
 */
using UnityEngine;
public partial class ButtonManager : MonoBehaviour {
    public GameObject birdgreen, porcoPassaro, birdbot, porcomadeira, mokujin, mecapig, spawnPoint;
    /// <summary>
    /// The single tracked instance; stays null until createAnimal first meets a matching sum.
    /// </summary>
    private GameObject animalSpawn;
    /// <summary>
    /// Both start at 0, so createAnimal before any selection sums to 0 and spawns nothing.
    /// </summary>
    private int animal1, animal2;
    private void Start() {
        
    }
    public void Rotate (int velocidade) {
        if(animalSpawn != null) {
            // Adds velocidade degrees about Y per call, so repeated calls accumulate.
            animalSpawn.gameObject.transform.Rotate (0, velocidade, 0);
        }
    }
    public void selectAnimal1(int i) {
        animal1 = i;
    }

    public void selectAnimal2(int i) {
        animal2 = i;
    }

    public void createAnimal() {
        // Only the sum matters, so pairs with equal sums give the same prefab; e.g. 1 and 2 sum to
        // 3 and spawn birdgreen. A sum with no case keeps the current instance.
        switch (animal1 + animal2) {
            case 3:
                if (animalSpawn == null) {
                    animalSpawn = Instantiate(birdgreen, spawnPoint.transform.position, Quaternion.identity);
                } else {
                    // Destroying the old instance first keeps only one tracked at a time.
                    Destroy(animalSpawn);
                    animalSpawn = Instantiate(birdgreen, spawnPoint.transform.position, Quaternion.identity);
                }
            break;

            case 5:
                if (animalSpawn == null) {
                    // Faces -180 degrees about Y instead of identity.
                    animalSpawn = Instantiate(porcoPassaro, spawnPoint.transform.position, Quaternion.Euler(0, -180, 0));
                } else {
                    Destroy (animalSpawn);
                    animalSpawn = Instantiate(porcoPassaro, spawnPoint.transform.position, Quaternion.Euler(0, -180, 0));
                }
            break;
            case 9:
                if (animalSpawn == null) 
                {
                    animalSpawn = Instantiate (birdbot,spawnPoint.transform.position, Quaternion.identity);
                } else {
                    Destroy (animalSpawn);
                    animalSpawn = Instantiate (birdbot,spawnPoint.transform.position, Quaternion.identity);
                }
            break;
            case 6:
                if (animalSpawn == null) {
                    animalSpawn = Instantiate (porcomadeira,spawnPoint.transform.position, Quaternion.Euler(0,-180,0));
                } else {
                    Destroy (animalSpawn);
                    animalSpawn = Instantiate (porcomadeira,spawnPoint.transform.position, Quaternion.Euler(0,-180,0));
                }
            break;
            case 10:
                if (animalSpawn == null) {
                    animalSpawn = Instantiate (mokujin,spawnPoint.transform.position, Quaternion.Euler(0,-90,0));
                } else {
                    Destroy (animalSpawn);
                    animalSpawn = Instantiate (mokujin,spawnPoint.transform.position, Quaternion.Euler(0,-90,0));
                }
            break;
            case 12:
                if (animalSpawn == null) {
                    animalSpawn = Instantiate (mecapig,spawnPoint.transform.position, Quaternion.identity);
                } else {
                    Destroy (animalSpawn);
                    animalSpawn = Instantiate (mecapig,spawnPoint.transform.position, Quaternion.identity);
                }
            break;
        }
    }
}
