/*
 * Every half second, starting half a second after Start, picks one of three colors at random,
 * applies it to the material mt and records its name in currentColor.
 */
using UnityEngine;

public class Effect : MonoBehaviour
{
    public string currentColor;
    public Material mt;
    public Color colorBlue;
    public Color colorYellow;
    public Color colorPink;

    void Start()
    {
        InvokeRepeating("Effecting", 0.5f, 0.5f);
    }

    void Effecting()
    {
        // The integer upper bound is exclusive, so the result is 0, 1 or 2.
        switch (Random.Range(0, 3))
        {
            case 0:
                currentColor = "Blue";
                mt.color = colorBlue;
                break;

            case 1:
                currentColor = "Yellow";
                mt.color = colorYellow;
                break;

            case 2:
                currentColor = "Pink";
                mt.color = colorPink;
                break;
        }
    }
}
