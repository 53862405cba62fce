/*
 * Runs a color-matching bounce game: the player holds a random color, Blue or Yellow, which is
 * shown on material mt and named in currentColor. Touching a trigger whose tag matches that color,
 * or is Platform, bounces the player upward, plays the sound, counts a coin, adds one to
 * ShopManager.moneyAmount and picks a new color. Touching any other tag except Ruby, or falling
 * below y = -1, hides the player, shows the effects for one second and opens the game-over screen
 * after 1.1 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class PlayerTag : MonoBehaviour {

    public Rigidbody rb;
    public float forceSpeed, ForwardSpeed, RotitionSpeedX, RotitionSpeedY, RotitionSpeedZ;

    private int coins;
    public TextMeshProUGUI coinsText, coinsText2;

    

    public string currentColor;
    public Material mt;

    public Color colorBlue;
    public Color colorYellow;

    public GameObject gameOver, gamePlay;

    public GameObject effects;
    public GameObject players;

    public AudioSource audioSource;

    private GameObject destroyPlayer;

    public GameObject playerWithThings;

    void Start()
    {
        SetRandomColor();
        coins = 0;
        SetCoinsText();
        audioSource = GetComponent< AudioSource>();      
    }
    void Update()
    {
        if (rb.position.y < -1f)
        {

            rb.drag = 100;

            Destroy(players);
            effects.SetActive(true);
            Destroy(effects, 1f);
            // Looked up by tag at this moment, so it is whichever active object carries the Player
            // tag.
            destroyPlayer = GameObject.FindWithTag("Player");
            destroyPlayer.SetActive(false);

            Invoke("GameOverCalled", 1.1f);

            playerWithThings.SetActive(false);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        
        // Ruby fails both checks, since currentColor is only Blue or Yellow, so it neither ends
        // the game nor scores.
        if (other.tag != currentColor && other.tag != "Platform" && other.tag != "Ruby")
        {
            
            rb.drag = 100;

            Destroy(players);
            effects.SetActive(true);
            Destroy(effects, 1f);
            destroyPlayer = GameObject.FindWithTag("Player");
            destroyPlayer.SetActive(false);

            playerWithThings.SetActive(false);

            Invoke("GameOverCalled", 1.1f);
        }
        if(other.tag == currentColor || other.tag == "Platform")
        {
            // Replaces the whole velocity with a purely upward one, scaled by frame time.
            rb.velocity = Vector2.up * forceSpeed* Time.deltaTime;

            rb.AddForce(0f, 0f, 0f * Time.deltaTime, ForceMode.Force);
            rb.AddForce(0f, 0f, ForwardSpeed * Time.deltaTime, ForceMode.Force);

            audioSource.Play();
            coins = coins + 1;
            SetCoinsText();
            ShopManager.moneyAmount = ShopManager.moneyAmount + 1;

            SetRandomColor();
         }
    }
    void SetRandomColor()
    {
        // The integer upper bound is exclusive, so only Blue or Yellow is ever chosen.
        switch (Random.Range(0, 2))
        {
            case 0:
                currentColor = "Blue";
                mt.color = colorBlue;
                break;

            case 1:
                currentColor = "Yellow";
                mt.color = colorYellow;
                break;     
        }
    }
    void SetCoinsText()
    {
        coinsText.text = coins.ToString();
        coinsText2.text = coins.ToString();
    }

    public void GameOverCalled()
    {
        gameOver.SetActive(true);
        gamePlay.SetActive(false);
    }
}
