/*
 * On start, instantiates one randomly chosen entry of ways.
 */
using UnityEngine;

public class RandomWays : MonoBehaviour {
    public GameObject[] ways;

    void Start () {
        int randomWay = Random.Range(0, ways.Length);
        Instantiate(ways[randomWay]);
    }
	
}
