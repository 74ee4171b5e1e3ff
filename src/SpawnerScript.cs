/*
 * Spawns a carPrefab copy at this object's position and rotation every spawnDelay seconds, timed
 * per frame against Time.time.
 */
using System.Timers;
using UnityEngine;

public class SpawnerScript : MonoBehaviour
{
    public float spawnDelay = 0.85f;
    private float nextTimeToSpawn;
    public GameObject carPrefab;

    // Update is called once per frame
    void Update()
    {
        // nextTimeToSpawn starts at 0, so the first car appears on the first frame.
        if(nextTimeToSpawn <= Time.time)
        {
            SpawnCar();
            nextTimeToSpawn = Time.time + spawnDelay;
        }
    }

    private void SpawnCar()
    {
        Instantiate(carPrefab, this.transform.position,
            this.transform.rotation);
    }
}
