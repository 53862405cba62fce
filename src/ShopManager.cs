/*
 * Runs a character shop: a coin balance, eleven buyable characters covered by lock overlays, and
 * twelve selectable characters, each with its own model, camera and selection button. Awake reads
 * the balance, the saved selection index and one sold flag per buyable character from PlayerPrefs,
 * then the twelve SavePlayeNArreys methods apply that saved state to the scene objects. The
 * Player_N_Lock handlers spend coins and write a sold flag, and the Player_NSelected handlers
 * write the selection index and switch the visible model, camera and disabled button. Update
 * writes the static balance back to PlayerPrefs, refreshes the label and re-reads the other keys
 * every frame, so PlayerPrefs is the shared state between the handlers and the cached fields.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// As a MonoBehaviour it runs only when attached to an active GameObject, and Unity then calls
/// Awake once before the first frame and Update every frame. Its public parameterless void methods
/// have the shape Unity allows a Button's OnClick event to call from the inspector.
/// </summary>
public class ShopManager : MonoBehaviour
{
   
    /// <summary>
    /// Static, so every ShopManager instance shares one balance, and it keeps its value across
    /// scene loads within a session. Any code can write it, and Update stores whatever it holds
    /// under the "moneyAmount" key on the next frame. Awake overwrites it from PlayerPrefs, so a
    /// value assigned before this component's Awake is replaced by the saved one.
    /// </summary>
    public static int moneyAmount;
    /// <summary>
    /// Rewritten every frame from moneyAmount with int.ToString, which adds no group separators: a
    /// balance of 12500 shows as "12500".
    /// </summary>
    public TextMeshProUGUI moneyAmountText;
    public TextMeshProUGUI moneyText1;
    /// <summary>
    /// Character models, indexed 0 to 11. The selection and restore code addresses indices 0
    /// through 11 directly, so this array needs at least twelve entries. With fewer, every
    /// selection handler throws IndexOutOfRangeException, and so does the restore in Awake for the
    /// saved index.
    /// </summary>
    public GameObject[] players;
    [Space]
    public GameObject[] PlayersCamera;
    [Space]
    public Button[] plyerSelected;
    [Space]
    int SavePlayersArray;
    /// <summary>
    /// Cached sold flags, one per buyable character. A flag holds 0 until that character is bought
    /// and then the character's own number, so flag 7 stores 7. The matching SavePlayeNArreys
    /// compares against that same number, so the value written in Player_N_Lock and the value
    /// tested on load must be changed together.
    /// </summary>
    int SaveIsPlayer_1Sold;
    int SaveIsPlayer_2Sold;
    int SaveIsPlayer_3Sold;
    int SaveIsPlayer_4Sold;
    int SaveIsPlayer_5Sold;
    int SaveIsPlayer_6Sold;
    int SaveIsPlayer_7Sold;
    int SaveIsPlayer_8Sold;
    int SaveIsPlayer_9Sold;
    int SaveIsPlayer_10Sold;
    int SaveIsPlayer_11Sold;

    /// <summary>
    /// Lock overlays for characters 1 to 11, deactivated once the character is bought. Character 0
    /// has no lock object and no price.
    /// </summary>
    public GameObject lockPlayer1;
    public GameObject lockPlayer2;
    public GameObject lockPlayer3;
    public GameObject lockPlayer4;
    public GameObject lockPlayer5;
    public GameObject lockPlayer6;
    public GameObject lockPlayer7;
    public GameObject lockPlayer8;
    public GameObject lockPlayer9;
    public GameObject lockPlayer10;
    public GameObject lockPlayer11;

    /// <summary>
    /// Loads the saved state and applies it to the scene before the first Update. Update starts
    /// writing moneyAmount back every frame, so the balance has to be loaded here first, or the
    /// initial zero would overwrite the saved amount.
    /// </summary>
    void Awake()
    {
        // GetInt returns 0 when the key is absent, so a first launch starts with an empty balance
        // and every purchase check fails until coins are added.
        moneyAmount = PlayerPrefs.GetInt("moneyAmount");


        // The selected index is read before the restore calls because each SavePlayeNArreys
        // compares against this field.
        SavePlayersArray = PlayerPrefs.GetInt("SavePlayersArray");

        // All sold flags are read before the restore calls below, since those methods test these
        // fields. Calling them first would compare against the default zeros and leave every
        // bought character's lock showing.
        SaveIsPlayer_1Sold = PlayerPrefs.GetInt("SaveIsPlayer_1Sold");
        SaveIsPlayer_2Sold = PlayerPrefs.GetInt("SaveIsPlayer_2Sold");
        SaveIsPlayer_3Sold = PlayerPrefs.GetInt("SaveIsPlayer_3Sold");
        SaveIsPlayer_4Sold = PlayerPrefs.GetInt("SaveIsPlayer_4Sold");
        SaveIsPlayer_5Sold = PlayerPrefs.GetInt("SaveIsPlayer_5Sold");
        SaveIsPlayer_6Sold = PlayerPrefs.GetInt("SaveIsPlayer_6Sold");
        SaveIsPlayer_7Sold = PlayerPrefs.GetInt("SaveIsPlayer_7Sold");
        SaveIsPlayer_8Sold = PlayerPrefs.GetInt("SaveIsPlayer_8Sold");
        SaveIsPlayer_9Sold = PlayerPrefs.GetInt("SaveIsPlayer_9Sold");
        SaveIsPlayer_10Sold = PlayerPrefs.GetInt("SaveIsPlayer_10Sold");
        SaveIsPlayer_11Sold = PlayerPrefs.GetInt("SaveIsPlayer_11Sold");

       



        // Each of SavePlaye1Arreys to SavePlaye11Arreys hides its own lock when bought. Each
        // SavePlayeNArreys, including character 0's, shows model N and camera N and hides the rest
        // only when N equals the saved index. At most one method matches, so their order does not
        // change the result. With a saved index of 4, only SavePlaye4Arreys switches models and
        // cameras, while methods 1 to 11 still check their locks. An index outside 0 to 11 matches
        // none of them, and every model and camera keeps its scene state.
        SavePlaye0Arreys();
        SavePlaye1Arreys();
        SavePlaye2Arreys();
        SavePlaye3Arreys();
        SavePlaye4Arreys();
        SavePlaye5Arreys();
        SavePlaye6Arreys();
        SavePlaye7Arreys();
        SavePlaye8Arreys();
        SavePlaye9Arreys();
        SavePlaye10Arreys();
        SavePlaye11Arreys();


    }

    // Update is called once per frame
    void Update()
    {

        // The static balance is written every frame, so a change made by a purchase handler or by
        // any other code reaches PlayerPrefs one frame later.
        PlayerPrefs.SetInt("moneyAmount", moneyAmount);
        // The label follows the balance within the same frame as the write above, so what is shown
        // and what is stored stay equal.
        moneyAmountText.text = moneyAmount.ToString();

        // The selection index and sold flags are re-read every frame so the cached fields track
        // the values the handlers write straight to PlayerPrefs. A later call to a
        // SavePlayeNArreys method then works from the current saved state rather than the state
        // from Awake.
        SavePlayersArray = PlayerPrefs.GetInt("SavePlayersArray");

        SaveIsPlayer_1Sold = PlayerPrefs.GetInt("SaveIsPlayer_1Sold");
        SaveIsPlayer_2Sold = PlayerPrefs.GetInt("SaveIsPlayer_2Sold");
        SaveIsPlayer_3Sold = PlayerPrefs.GetInt("SaveIsPlayer_3Sold");
        SaveIsPlayer_4Sold = PlayerPrefs.GetInt("SaveIsPlayer_4Sold");
        SaveIsPlayer_5Sold = PlayerPrefs.GetInt("SaveIsPlayer_5Sold");
        SaveIsPlayer_6Sold = PlayerPrefs.GetInt("SaveIsPlayer_6Sold");
        SaveIsPlayer_7Sold = PlayerPrefs.GetInt("SaveIsPlayer_7Sold");
        SaveIsPlayer_8Sold = PlayerPrefs.GetInt("SaveIsPlayer_8Sold");
        SaveIsPlayer_9Sold = PlayerPrefs.GetInt("SaveIsPlayer_9Sold");
        SaveIsPlayer_10Sold = PlayerPrefs.GetInt("SaveIsPlayer_10Sold");
        SaveIsPlayer_11Sold = PlayerPrefs.GetInt("SaveIsPlayer_11Sold");

        
    }

    #region Lock
    /// <summary>
    /// Buys character 1 for 1000 coins. Buying does not change the selection; the character is
    /// picked only through Player_1Selected.
    /// </summary>
    public void Player_1_Lock()
    {


        // The test uses >=, so a balance of exactly 1000 buys the character and leaves 0. With 999
        // nothing happens: no coins are taken, no flag is written and the lock stays visible.
        if (moneyAmount >= 1000) {

            // The deduction is made only on the static balance, and Update writes the new amount
            // to PlayerPrefs on the next frame.
            moneyAmount -= 1000;
            // Stores 1, the exact value SavePlaye1Arreys tests, so the lock is hidden again on the
            // next load.
            PlayerPrefs.SetInt("SaveIsPlayer_1Sold", 1);

            // Hides the overlay at once, without waiting for a reload, because SavePlaye1Arreys
            // runs only from Awake.
            lockPlayer1.SetActive(false);

        }

    }

    /// <summary>
    /// Buys character 2 at the same 1000-coin price as character 1. For example, 2500 coins become
    /// 1500 after this call, and buying character 1 afterwards leaves 500.
    /// </summary>
    public void Player_2_Lock()
    {


        if (moneyAmount >= 1000)
        {

            // The subtraction follows the >= test, so the balance cannot drop below zero through
            // this handler.
            moneyAmount -= 1000;
            // Flag value 2 matches the test in SavePlaye2Arreys; any other nonzero value would
            // leave the lock visible after a reload.
            PlayerPrefs.SetInt("SaveIsPlayer_2Sold", 2);


            // Removes the overlay in the current session, while the flag above covers later
            // sessions.
            lockPlayer2.SetActive(false);

        }

    }

    /// <summary>
    /// Buys character 3. Characters 3 to 5 cost 5000: with 7000 coins the purchase leaves 2000, and
    /// with 4999 the call does nothing.
    /// </summary>
    public void Player_3_Lock()
    {


        if (moneyAmount >= 5000)
        {

            // The price is written twice, in the test and in the deduction. Both must be changed
            // together, or the check and the charge disagree.
            moneyAmount -= 5000;
            // Flag value 3 is what SavePlaye3Arreys tests on the next load.
            PlayerPrefs.SetInt("SaveIsPlayer_3Sold", 3);

            // Hides the overlay for the current session.
            lockPlayer3.SetActive(false);
        }

     }

    /// <summary>
    /// Buys character 4 for 5000 coins, at the same tier as characters 3 and 5. Example: a balance
    /// of 12000 allows two purchases at this tier, since 12000 minus 5000 twice is 2000.
    /// </summary>
    public void Player_4_Lock()
    {


        if (moneyAmount >= 5000)
        {

            // Deducts the same 5000 that the test above checked.
            moneyAmount -= 5000;
            // Stores 4, the value SavePlaye4Arreys compares against.
            PlayerPrefs.SetInt("SaveIsPlayer_4Sold", 4);

            // The overlay disappears immediately, and the stored flag keeps it hidden after a
            // restart.
            lockPlayer4.SetActive(false);

        }

    }

    /// <summary>
    /// Buys character 5, the last 5000-coin character.
    /// </summary>
    public void Player_5_Lock()
    {


        if (moneyAmount >= 5000)
        {

            // A balance of exactly 5000 is enough and ends at 0.
            moneyAmount -= 5000;
            // Flag value 5 pairs with the check in SavePlaye5Arreys.
            PlayerPrefs.SetInt("SaveIsPlayer_5Sold", 5);

            // Hides the overlay now, without a reload.
            lockPlayer5.SetActive(false);

        }

    }

    /// <summary>
    /// Buys character 6. Characters 6 to 11 cost 10000, the highest price in the shop.
    /// </summary>
    public void Player_6_Lock()
    {


        // With 9999 coins this fails silently, so the player gets no message from this method when
        // the purchase is refused.
        if (moneyAmount >= 10000)
        {

            // 15000 coins become 5000 after this deduction.
            moneyAmount -= 10000;
            // Stores 6 so SavePlaye6Arreys hides the lock on the next load.
            PlayerPrefs.SetInt("SaveIsPlayer_6Sold", 6);

            // Removes the overlay in the current session.
            lockPlayer6.SetActive(false);

        }

    }

    /// <summary>
    /// Buys character 7 for 10000 coins.
    /// </summary>
    public void Player_7_Lock()
    {


        if (moneyAmount >= 10000)
        {

            // Deducts the same amount that the test checked.
            moneyAmount -= 10000;
            // Flag value 7 matches the comparison in SavePlaye7Arreys.
            PlayerPrefs.SetInt("SaveIsPlayer_7Sold", 7);

            // Hides the overlay immediately.
            lockPlayer7.SetActive(false);

        }

    }

    /// <summary>
    /// Buys character 8 for 10000 coins. Example: 20000 coins cover this and one more 10000-coin
    /// character, ending at 0.
    /// </summary>
    public void Player_8_Lock()
    {


        if (moneyAmount >= 10000)
        {

            // The deduction leaves the new balance in the static field for Update to store.
            moneyAmount -= 10000;
            // Stores 8, the value SavePlaye8Arreys tests.
            PlayerPrefs.SetInt("SaveIsPlayer_8Sold", 8);

            // Hides the overlay for the current session.
            lockPlayer8.SetActive(false);

        }

    }

    /// <summary>
    /// Buys character 9 for 10000 coins.
    /// </summary>
    public void Player_9_Lock()
    {


        if (moneyAmount >= 10000)
        {

            // Deducts the price that the test checked.
            moneyAmount -= 10000;
            // Flag value 9 pairs with SavePlaye9Arreys.
            PlayerPrefs.SetInt("SaveIsPlayer_9Sold", 9);


            // Hides the overlay immediately.
            lockPlayer9.SetActive(false);

        }

    }

    /// <summary>
    /// Buys character 10 for 10000 coins.
    /// </summary>
    public void Player_10_Lock()
    {


        if (moneyAmount >= 10000)
        {

            // Deducts the price that the test checked.
            moneyAmount -= 10000;
            // Stores 10, the value tested by SavePlaye10Arreys.
            PlayerPrefs.SetInt("SaveIsPlayer_10Sold", 10);


            // Hides the overlay immediately.
            lockPlayer10.SetActive(false);
        }

    }

    /// <summary>
    /// Buys character 11, the last buyable character, for 10000 coins.
    /// </summary>
    public void Player_11_Lock()
    {


        if (moneyAmount >= 10000)
        {

            // Deducts the price that the test checked.
            moneyAmount -= 10000;
            // Stores 11, the value tested by SavePlaye11Arreys.
            PlayerPrefs.SetInt("SaveIsPlayer_11Sold", 11);


            // Hides the overlay immediately.
            lockPlayer11.SetActive(false);
        }

    }

    #endregion


    #region Arrey_Selected

    #region Get_Arreys

    /// <summary>
    /// Pick handler for character 0. Each Player_NSelected method saves its index, disables only
    /// its own button, and shows only its own model and camera, so exactly one of each stays
    /// active. None of them checks whether the character is bought.
    /// </summary>
    public void Player_0Selected()
    {

        // The choice is written straight to PlayerPrefs, not to the cached field. Update reloads
        // SavePlayersArray from this key on the next frame, and the next Awake restores this view.
        PlayerPrefs.SetInt("SavePlayersArray", 0);

        // Every other button is re-enabled so the previous choice can be picked again. Only index
        // 0 is left non-interactable, whichever character was selected before.
        plyerSelected[0].interactable = false;
        plyerSelected[1].interactable = true;
        plyerSelected[2].interactable = true;
        plyerSelected[3].interactable = true;
        plyerSelected[4].interactable = true;
        plyerSelected[5].interactable = true;
        plyerSelected[6].interactable = true;
        plyerSelected[7].interactable = true;
        plyerSelected[8].interactable = true;
        plyerSelected[9].interactable = true;
        plyerSelected[10].interactable = true;
        plyerSelected[11].interactable = true;

        // The chosen model is turned on and all others off, so switching from any character leaves
        // one model visible, no matter which was showing.
        players[0].SetActive(true);
        players[1].SetActive(false);
        players[2].SetActive(false);
        players[3].SetActive(false);
        players[4].SetActive(false);
        players[5].SetActive(false);
        players[6].SetActive(false);
        players[7].SetActive(false);
        players[8].SetActive(false);
        players[9].SetActive(false);
        players[10].SetActive(false);
        players[11].SetActive(false);


        // Cameras follow the same pattern, so among these twelve only camera 0 stays active.
        PlayersCamera[0].SetActive(true);
        PlayersCamera[1].SetActive(false);
        PlayersCamera[2].SetActive(false);
        PlayersCamera[3].SetActive(false);
        PlayersCamera[4].SetActive(false);
        PlayersCamera[5].SetActive(false);
        PlayersCamera[6].SetActive(false);
        PlayersCamera[7].SetActive(false);
        PlayersCamera[8].SetActive(false);
        PlayersCamera[9].SetActive(false);
        PlayersCamera[10].SetActive(false);
        PlayersCamera[11].SetActive(false);

    }

    /// <summary>
    /// Selects character 1. The saved index is written before any scene change, so if a later array
    /// access throws because an array is shorter than twelve, the choice is already stored for the
    /// next load.
    /// </summary>
    public void Player_1Selected()
    {

        // Index 1 is used for the key, plyerSelected, players and PlayersCamera alike. Keeping one
        // index across all four is what lets SavePlaye1Arreys rebuild the same view at startup.
        PlayerPrefs.SetInt("SavePlayersArray", 1);

        // Button 0 becomes clickable again because the selection is moving away from index 0.
        plyerSelected[0].interactable = true;
        plyerSelected[1].interactable = false;
        plyerSelected[2].interactable = true;
        plyerSelected[3].interactable = true;
        plyerSelected[4].interactable = true;
        plyerSelected[5].interactable = true;
        plyerSelected[6].interactable = true;
        plyerSelected[7].interactable = true;
        plyerSelected[8].interactable = true;
        plyerSelected[9].interactable = true;
        plyerSelected[10].interactable = true;
        plyerSelected[11].interactable = true;

        // Example: if character 0 was showing, this turns model 0 off and model 1 on, and the
        // camera block below does the same for the cameras.
        players[0].SetActive(false);
        players[1].SetActive(true);
        players[2].SetActive(false);
        players[3].SetActive(false);
        players[4].SetActive(false);
        players[5].SetActive(false);
        players[6].SetActive(false);
        players[7].SetActive(false);
        players[8].SetActive(false);
        players[9].SetActive(false);
        players[10].SetActive(false);
        players[11].SetActive(false);



        // Only camera 1 stays active among the twelve.
        PlayersCamera[0].SetActive(false);
        PlayersCamera[1].SetActive(true);
        PlayersCamera[2].SetActive(false);
        PlayersCamera[3].SetActive(false);
        PlayersCamera[4].SetActive(false);
        PlayersCamera[5].SetActive(false);
        PlayersCamera[6].SetActive(false);
        PlayersCamera[7].SetActive(false);
        PlayersCamera[8].SetActive(false);
        PlayersCamera[9].SetActive(false);
        PlayersCamera[10].SetActive(false);
        PlayersCamera[11].SetActive(false);

    }

    /// <summary>
    /// Selects character 2, using the same index across the key and all three arrays.
    /// </summary>
    public void Player_2Selected()
    {

        // Update copies this value into SavePlayersArray on the next frame.
        PlayerPrefs.SetInt("SavePlayersArray", 2);

        plyerSelected[0].interactable = true;
        plyerSelected[1].interactable = true;
        // The disabled button marks character 2 as current. Since it cannot be clicked, this
        // handler is not re-run from that button while character 2 is selected.
        plyerSelected[2].interactable = false;
        plyerSelected[3].interactable = true;
        plyerSelected[4].interactable = true;
        plyerSelected[5].interactable = true;
        plyerSelected[6].interactable = true;
        plyerSelected[7].interactable = true;
        plyerSelected[8].interactable = true;
        plyerSelected[9].interactable = true;
        plyerSelected[10].interactable = true;
        plyerSelected[11].interactable = true;

        players[0].SetActive(false);
        players[1].SetActive(false);
        // Turns on model 2 and turns the other eleven off.
        players[2].SetActive(true);
        players[3].SetActive(false);
        players[4].SetActive(false);
        players[5].SetActive(false);
        players[6].SetActive(false);
        players[7].SetActive(false);
        players[8].SetActive(false);
        players[9].SetActive(false);
        players[10].SetActive(false);
        players[11].SetActive(false);

        PlayersCamera[0].SetActive(false);
        PlayersCamera[1].SetActive(false);
        // Turns on camera 2 and turns the other eleven off.
        PlayersCamera[2].SetActive(true);
        PlayersCamera[3].SetActive(false);
        PlayersCamera[4].SetActive(false);
        PlayersCamera[5].SetActive(false);
        PlayersCamera[6].SetActive(false);
        PlayersCamera[7].SetActive(false);
        PlayersCamera[8].SetActive(false);
        PlayersCamera[9].SetActive(false);
        PlayersCamera[10].SetActive(false);
        PlayersCamera[11].SetActive(false);

    }

    /// <summary>
    /// Selects character 3. Calling it again when 3 is already selected writes the same values and
    /// leaves the scene unchanged.
    /// </summary>
    public void Player_3Selected()
    {

        // Stores index 3, which SavePlaye3Arreys matches on the next load.
        PlayerPrefs.SetInt("SavePlayersArray", 3);

        plyerSelected[0].interactable = true;
        plyerSelected[1].interactable = true;
        plyerSelected[2].interactable = true;
        plyerSelected[3].interactable = false;
        plyerSelected[4].interactable = true;
        plyerSelected[5].interactable = true;
        plyerSelected[6].interactable = true;
        plyerSelected[7].interactable = true;
        plyerSelected[8].interactable = true;
        plyerSelected[9].interactable = true;
        plyerSelected[10].interactable = true;
        plyerSelected[11].interactable = true;

        players[0].SetActive(false);
        players[1].SetActive(false);
        players[2].SetActive(false);
        // Turns on model 3 and turns the other eleven off.
        players[3].SetActive(true);
        players[4].SetActive(false);
        players[5].SetActive(false);
        players[6].SetActive(false);
        players[7].SetActive(false);
        players[8].SetActive(false);
        players[9].SetActive(false);
        players[10].SetActive(false);
        players[11].SetActive(false);

        PlayersCamera[0].SetActive(false);
        PlayersCamera[1].SetActive(false);
        PlayersCamera[2].SetActive(false);
        // Turns on camera 3 and turns the other eleven off.
        PlayersCamera[3].SetActive(true);
        PlayersCamera[4].SetActive(false);
        PlayersCamera[5].SetActive(false);
        PlayersCamera[6].SetActive(false);
        PlayersCamera[7].SetActive(false);
        PlayersCamera[8].SetActive(false);
        PlayersCamera[9].SetActive(false);
        PlayersCamera[10].SetActive(false);
        PlayersCamera[11].SetActive(false);

    }

    /// <summary>
    /// Selects character 4.
    /// </summary>
    public void Player_4Selected()
    {

        // Stores index 4, which SavePlaye4Arreys matches on the next load.
        PlayerPrefs.SetInt("SavePlayersArray", 4);

        plyerSelected[0].interactable = true;
        plyerSelected[1].interactable = true;
        plyerSelected[2].interactable = true;
        plyerSelected[3].interactable = true;
        // Only button 4 is left non-interactable.
        plyerSelected[4].interactable = false;
        plyerSelected[5].interactable = true;
        plyerSelected[6].interactable = true;
        plyerSelected[7].interactable = true;
        plyerSelected[8].interactable = true;
        plyerSelected[9].interactable = true;
        plyerSelected[10].interactable = true;
        plyerSelected[11].interactable = true;

        players[0].SetActive(false);
        players[1].SetActive(false);
        players[2].SetActive(false);
        players[3].SetActive(false);
        // Turns on model 4 and turns the other eleven off.
        players[4].SetActive(true);
        players[5].SetActive(false);
        players[6].SetActive(false);
        players[7].SetActive(false);
        players[8].SetActive(false);
        players[9].SetActive(false);
        players[10].SetActive(false);
        players[11].SetActive(false);

        PlayersCamera[0].SetActive(false);
        PlayersCamera[1].SetActive(false);
        PlayersCamera[2].SetActive(false);
        PlayersCamera[3].SetActive(false);
        // Turns on camera 4 and turns the other eleven off.
        PlayersCamera[4].SetActive(true);
        PlayersCamera[5].SetActive(false);
        PlayersCamera[6].SetActive(false);
        PlayersCamera[7].SetActive(false);
        PlayersCamera[8].SetActive(false);
        PlayersCamera[9].SetActive(false);
        PlayersCamera[10].SetActive(false);
        PlayersCamera[11].SetActive(false);

    }

    /// <summary>
    /// Selects character 5. Example: if character 3 was showing, model 3 and camera 3 turn off,
    /// model 5 and camera 5 turn on, button 3 becomes clickable again and button 5 is disabled.
    /// </summary>
    public void Player_5Selected()
    {

        // Stores index 5, which SavePlaye5Arreys matches on the next load.
        PlayerPrefs.SetInt("SavePlayersArray", 5);

        plyerSelected[0].interactable = true;
        plyerSelected[1].interactable = true;
        plyerSelected[2].interactable = true;
        plyerSelected[3].interactable = true;
        plyerSelected[4].interactable = true;
        plyerSelected[5].interactable = false;
        plyerSelected[6].interactable = true;
        plyerSelected[7].interactable = true;
        plyerSelected[8].interactable = true;
        plyerSelected[9].interactable = true;
        plyerSelected[10].interactable = true;
        plyerSelected[11].interactable = true;

        players[0].SetActive(false);
        players[1].SetActive(false);
        players[2].SetActive(false);
        players[3].SetActive(false);
        players[4].SetActive(false);
        // Turns on model 5 and turns the other eleven off.
        players[5].SetActive(true);
        players[6].SetActive(false);
        players[7].SetActive(false);
        players[8].SetActive(false);
        players[9].SetActive(false);
        players[10].SetActive(false);
        players[11].SetActive(false);

        PlayersCamera[0].SetActive(false);
        PlayersCamera[1].SetActive(false);
        PlayersCamera[2].SetActive(false);
        PlayersCamera[3].SetActive(false);
        PlayersCamera[4].SetActive(false);
        // Turns on camera 5 and turns the other eleven off.
        PlayersCamera[5].SetActive(true);
        PlayersCamera[6].SetActive(false);
        PlayersCamera[7].SetActive(false);
        PlayersCamera[8].SetActive(false);
        PlayersCamera[9].SetActive(false);
        PlayersCamera[10].SetActive(false);
        PlayersCamera[11].SetActive(false);

    }

    /// <summary>
    /// Selects character 6.
    /// </summary>
    public void Player_6Selected()
    {

        // Stores index 6, which SavePlaye6Arreys matches on the next load.
        PlayerPrefs.SetInt("SavePlayersArray", 6);

        plyerSelected[0].interactable = true;
        plyerSelected[1].interactable = true;
        plyerSelected[2].interactable = true;
        plyerSelected[3].interactable = true;
        plyerSelected[4].interactable = true;
        plyerSelected[5].interactable = true;
        plyerSelected[6].interactable = false;
        plyerSelected[7].interactable = true;
        plyerSelected[8].interactable = true;
        plyerSelected[9].interactable = true;
        plyerSelected[10].interactable = true;
        plyerSelected[11].interactable = true;

        players[0].SetActive(false);
        players[1].SetActive(false);
        players[2].SetActive(false);
        players[3].SetActive(false);
        players[4].SetActive(false);
        players[5].SetActive(false);
        // Turns on model 6 and turns the other eleven off.
        players[6].SetActive(true);
        players[7].SetActive(false);
        players[8].SetActive(false);
        players[9].SetActive(false);
        players[10].SetActive(false);
        players[11].SetActive(false);

        PlayersCamera[0].SetActive(false);
        PlayersCamera[1].SetActive(false);
        PlayersCamera[2].SetActive(false);
        PlayersCamera[3].SetActive(false);
        PlayersCamera[4].SetActive(false);
        PlayersCamera[5].SetActive(false);
        // Turns on camera 6 and turns the other eleven off.
        PlayersCamera[6].SetActive(true);
        PlayersCamera[7].SetActive(false);
        PlayersCamera[8].SetActive(false);
        PlayersCamera[9].SetActive(false);
        PlayersCamera[10].SetActive(false);
        PlayersCamera[11].SetActive(false);

    }

    /// <summary>
    /// Selects character 7.
    /// </summary>
    public void Player_7Selected()
    {

        // Stores index 7, which SavePlaye7Arreys matches on the next load.
        PlayerPrefs.SetInt("SavePlayersArray", 7);

        plyerSelected[0].interactable = true;
        plyerSelected[1].interactable = true;
        plyerSelected[2].interactable = true;
        plyerSelected[3].interactable = true;
        plyerSelected[4].interactable = true;
        plyerSelected[5].interactable = true;
        plyerSelected[6].interactable = true;
        plyerSelected[7].interactable = false;
        plyerSelected[8].interactable = true;
        plyerSelected[9].interactable = true;
        plyerSelected[10].interactable = true;
        plyerSelected[11].interactable = true;

        players[0].SetActive(false);
        players[1].SetActive(false);
        players[2].SetActive(false);
        players[3].SetActive(false);
        players[4].SetActive(false);
        players[5].SetActive(false);
        players[6].SetActive(false);
        // Turns on model 7 and turns the other eleven off.
        players[7].SetActive(true);
        players[8].SetActive(false);
        players[9].SetActive(false);
        players[10].SetActive(false);
        players[11].SetActive(false);

        PlayersCamera[0].SetActive(false);
        PlayersCamera[1].SetActive(false);
        PlayersCamera[2].SetActive(false);
        PlayersCamera[3].SetActive(false);
        PlayersCamera[4].SetActive(false);
        PlayersCamera[5].SetActive(false);
        PlayersCamera[6].SetActive(false);
        // Turns on camera 7 and turns the other eleven off.
        PlayersCamera[7].SetActive(true);
        PlayersCamera[8].SetActive(false);
        PlayersCamera[9].SetActive(false);
        PlayersCamera[10].SetActive(false);
        PlayersCamera[11].SetActive(false);

    }

    /// <summary>
    /// Selects character 8.
    /// </summary>
    public void Player_8Selected()
    {

        // Stores index 8, which SavePlaye8Arreys matches on the next load.
        PlayerPrefs.SetInt("SavePlayersArray", 8);

        plyerSelected[0].interactable = true;
        plyerSelected[1].interactable = true;
        plyerSelected[2].interactable = true;
        plyerSelected[3].interactable = true;
        plyerSelected[4].interactable = true;
        plyerSelected[5].interactable = true;
        plyerSelected[6].interactable = true;
        plyerSelected[7].interactable = true;
        plyerSelected[8].interactable = false;
        plyerSelected[9].interactable = true;
        plyerSelected[10].interactable = true;
        plyerSelected[11].interactable = true;


        players[0].SetActive(false);
        players[1].SetActive(false);
        players[2].SetActive(false);
        players[3].SetActive(false);
        players[4].SetActive(false);
        players[5].SetActive(false);
        players[6].SetActive(false);
        players[7].SetActive(false);
        // Turns on model 8 and turns the other eleven off.
        players[8].SetActive(true);
        players[9].SetActive(false);
        players[10].SetActive(false);
        players[11].SetActive(false);

        PlayersCamera[0].SetActive(false);
        PlayersCamera[1].SetActive(false);
        PlayersCamera[2].SetActive(false);
        PlayersCamera[3].SetActive(false);
        PlayersCamera[4].SetActive(false);
        PlayersCamera[5].SetActive(false);
        PlayersCamera[6].SetActive(false);
        PlayersCamera[7].SetActive(false);
        // Turns on camera 8 and turns the other eleven off.
        PlayersCamera[8].SetActive(true);
        PlayersCamera[9].SetActive(false);
        PlayersCamera[10].SetActive(false);
        PlayersCamera[11].SetActive(false);

    }

    /// <summary>
    /// Selects character 9.
    /// </summary>
    public void Player_9Selected()
    {

        // Stores index 9, which SavePlaye9Arreys matches on the next load.
        PlayerPrefs.SetInt("SavePlayersArray", 9);

        plyerSelected[0].interactable = true;
        plyerSelected[1].interactable = true;
        plyerSelected[2].interactable = true;
        plyerSelected[3].interactable = true;
        plyerSelected[4].interactable = true;
        plyerSelected[5].interactable = true;
        plyerSelected[6].interactable = true;
        plyerSelected[7].interactable = true;
        plyerSelected[8].interactable = true;
        plyerSelected[9].interactable = false;
        plyerSelected[10].interactable = true;
        plyerSelected[11].interactable = true;

        players[0].SetActive(false);
        players[1].SetActive(false);
        players[2].SetActive(false);
        players[3].SetActive(false);
        players[4].SetActive(false);
        players[5].SetActive(false);
        players[6].SetActive(false);
        players[7].SetActive(false);
        players[8].SetActive(false);
        // Turns on model 9 and turns the other eleven off.
        players[9].SetActive(true);
        players[10].SetActive(false);
        players[11].SetActive(false);

        PlayersCamera[0].SetActive(false);
        PlayersCamera[1].SetActive(false);
        PlayersCamera[2].SetActive(false);
        PlayersCamera[3].SetActive(false);
        PlayersCamera[4].SetActive(false);
        PlayersCamera[5].SetActive(false);
        PlayersCamera[6].SetActive(false);
        PlayersCamera[7].SetActive(false);
        PlayersCamera[8].SetActive(false);
        // Turns on camera 9 and turns the other eleven off.
        PlayersCamera[9].SetActive(true);
        PlayersCamera[10].SetActive(false);
        PlayersCamera[11].SetActive(false);

    }

    /// <summary>
    /// Selects character 10.
    /// </summary>
    public void Player_10Selected()
    {

        // Stores index 10, which SavePlaye10Arreys matches on the next load.
        PlayerPrefs.SetInt("SavePlayersArray", 10);

        plyerSelected[0].interactable = true;
        plyerSelected[1].interactable = true;
        plyerSelected[2].interactable = true;
        plyerSelected[3].interactable = true;
        plyerSelected[4].interactable = true;
        plyerSelected[5].interactable = true;
        plyerSelected[6].interactable = true;
        plyerSelected[7].interactable = true;
        plyerSelected[8].interactable = true;
        plyerSelected[9].interactable = true;
        plyerSelected[10].interactable = false;
        plyerSelected[11].interactable = true;

        players[0].SetActive(false);
        players[1].SetActive(false);
        players[2].SetActive(false);
        players[3].SetActive(false);
        players[4].SetActive(false);
        players[5].SetActive(false);
        players[6].SetActive(false);
        players[7].SetActive(false);
        players[8].SetActive(false);
        players[9].SetActive(false);
        // Turns on model 10 and turns the other eleven off.
        players[10].SetActive(true);
        players[11].SetActive(false);

        PlayersCamera[0].SetActive(false);
        PlayersCamera[1].SetActive(false);
        PlayersCamera[2].SetActive(false);
        PlayersCamera[3].SetActive(false);
        PlayersCamera[4].SetActive(false);
        PlayersCamera[5].SetActive(false);
        PlayersCamera[6].SetActive(false);
        PlayersCamera[7].SetActive(false);
        PlayersCamera[8].SetActive(false);
        PlayersCamera[9].SetActive(false);
        // Turns on camera 10 and turns the other eleven off.
        PlayersCamera[10].SetActive(true);
        PlayersCamera[11].SetActive(false);

    }

    /// <summary>
    /// Selects character 11, the highest index, so every array used here needs at least twelve
    /// entries.
    /// </summary>
    public void Player_11Selected()
    {

        // Stores index 11, which SavePlaye11Arreys matches on the next load.
        PlayerPrefs.SetInt("SavePlayersArray", 11);

        plyerSelected[0].interactable = true;
        plyerSelected[1].interactable = true;
        plyerSelected[2].interactable = true;
        plyerSelected[3].interactable = true;
        plyerSelected[4].interactable = true;
        plyerSelected[5].interactable = true;
        plyerSelected[6].interactable = true;
        plyerSelected[7].interactable = true;
        plyerSelected[8].interactable = true;
        plyerSelected[9].interactable = true;
        plyerSelected[10].interactable = true;
        plyerSelected[11].interactable = false;

        players[0].SetActive(false);
        players[1].SetActive(false);
        players[2].SetActive(false);
        players[3].SetActive(false);
        players[4].SetActive(false);
        players[5].SetActive(false);
        players[6].SetActive(false);
        players[7].SetActive(false);
        players[8].SetActive(false);
        players[9].SetActive(false);
        players[10].SetActive(false);
        // Turns on model 11 and turns the other eleven off.
        players[11].SetActive(true);

        PlayersCamera[0].SetActive(false);
        PlayersCamera[1].SetActive(false);
        PlayersCamera[2].SetActive(false);
        PlayersCamera[3].SetActive(false);
        PlayersCamera[4].SetActive(false);
        PlayersCamera[5].SetActive(false);
        PlayersCamera[6].SetActive(false);
        PlayersCamera[7].SetActive(false);
        PlayersCamera[8].SetActive(false);
        PlayersCamera[9].SetActive(false);
        PlayersCamera[10].SetActive(false);
        // Turns on camera 11 and turns the other eleven off.
        PlayersCamera[11].SetActive(true);

    }

    #endregion



    #region Save_Arreys
    /// <summary>
    /// Restores the saved view for character 0. Unlike methods 1 to 11 it has no lock check,
    /// because character 0 has no lock object. Every statement sits under the same SavePlayersArray
    /// == 0 test, so with any other saved index this method does nothing.
    /// </summary>
    public void SavePlaye0Arreys()
    {


        // A fresh install reaches this branch because the missing key reads as 0.
        if (SavePlayersArray == 0)
        {

            // Only this button is disabled here. The other buttons keep whatever interactable
            // state the scene gave them, because no restore method sets a button back to true.
            plyerSelected[0].interactable = false;

        }

        if (SavePlayersArray == 0)
        {

            // This uses the same model and camera layout as Player_0Selected, but writes nothing
            // to PlayerPrefs, because the index was read from there.
            players[0].SetActive(true);

        }

        if (SavePlayersArray == 0)
        {

            players[1].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            players[2].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            players[3].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            players[4].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            players[5].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            players[6].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            players[7].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            players[8].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            players[9].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            players[10].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            players[11].SetActive(false);

        }

        // Turns on camera 0; the blocks below turn cameras 1 to 11 off.
        if (SavePlayersArray == 0)
        {

            PlayersCamera[0].SetActive(true);

        }

        if (SavePlayersArray == 0)
        {

            PlayersCamera[1].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            PlayersCamera[2].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            PlayersCamera[3].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            PlayersCamera[4].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            PlayersCamera[5].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            PlayersCamera[6].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            PlayersCamera[7].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            PlayersCamera[8].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            PlayersCamera[9].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            PlayersCamera[10].SetActive(false);

        }

        if (SavePlayersArray == 0)
        {

            PlayersCamera[11].SetActive(false);

        }


    }

    /// <summary>
    /// Restores character 1 in two independent parts. The lock test runs whichever character is
    /// selected, and the view restore runs only when the saved index is 1.
    /// </summary>
    public void SavePlaye1Arreys()
    {

        // Only the exact value 1 hides the lock. A never-bought character reads 0, and its overlay
        // keeps its scene state.
        if (SaveIsPlayer_1Sold == 1)
        {

            lockPlayer1.SetActive(false);

        }


        // From here on, every block repeats the same index test, so with a saved index of 1 all of
        // them run, and with any other index none do.
        if (SavePlayersArray == 1)
        {

            plyerSelected[1].interactable = false;

        }

        if (SavePlayersArray == 1)
        {

            players[0].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            // Turns on model 1; the surrounding blocks turn models 0 and 2 to 11 off.
            players[1].SetActive(true);

        }

        if (SavePlayersArray == 1)
        {

            players[2].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            players[3].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            players[4].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            players[5].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            players[6].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            players[7].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            players[8].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            players[9].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            players[10].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            players[11].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            PlayersCamera[0].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            // Turns on camera 1; the surrounding blocks turn the other eleven off.
            PlayersCamera[1].SetActive(true);

        }

        if (SavePlayersArray == 1)
        {

            PlayersCamera[2].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            PlayersCamera[3].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            PlayersCamera[4].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            PlayersCamera[5].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            PlayersCamera[6].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            PlayersCamera[7].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            PlayersCamera[8].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            PlayersCamera[9].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            PlayersCamera[10].SetActive(false);

        }

        if (SavePlayersArray == 1)
        {

            PlayersCamera[11].SetActive(false);

        }


    }

    /// <summary>
    /// Restores character 2: its lock from the sold flag, and the view when the saved index is 2.
    /// </summary>
    public void SavePlaye2Arreys()
    {

        // Tests for 2, the value Player_2_Lock stores.
        if (SaveIsPlayer_2Sold == 2)
        {

            lockPlayer2.SetActive(false);

        }

        // The view blocks below run only for a saved index of 2. With index 7, for example, this
        // method only checks the lock.
        if (SavePlayersArray == 2)
        {

            plyerSelected[2].interactable = false;

        }

        if (SavePlayersArray == 2)
        {

            players[0].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            players[1].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            // Turns on model 2; the other blocks turn the rest off.
            players[2].SetActive(true);

        }

        if (SavePlayersArray == 2)
        {

            players[3].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            players[4].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            players[5].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            players[6].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            players[7].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            players[8].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            players[9].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            players[10].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            players[11].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            PlayersCamera[0].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            PlayersCamera[1].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            // Turns on camera 2; the other blocks turn the rest off.
            PlayersCamera[2].SetActive(true);

        }

        if (SavePlayersArray == 2)
        {

            PlayersCamera[3].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            PlayersCamera[4].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            PlayersCamera[5].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            PlayersCamera[6].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            PlayersCamera[7].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            PlayersCamera[8].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            PlayersCamera[9].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            PlayersCamera[10].SetActive(false);

        }

        if (SavePlayersArray == 2)
        {

            PlayersCamera[11].SetActive(false);

        }


    }

    /// <summary>
    /// Restores character 3: its lock from the sold flag, and the view when the saved index is 3.
    /// </summary>
    public void SavePlaye3Arreys()
    {

        // Tests for 3, the value Player_3_Lock stores.
        if (SaveIsPlayer_3Sold == 3)
        {

            lockPlayer3.SetActive(false);

        }

        // Disables button 3 only when character 3 is the saved choice.
        if (SavePlayersArray == 3)
        {

            plyerSelected[3].interactable = false;

        }

        if (SavePlayersArray == 3)
        {

            players[0].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            players[1].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            players[2].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            // Turns on model 3; the other blocks turn the rest off.
            players[3].SetActive(true);

        }

        if (SavePlayersArray == 3)
        {

            players[4].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            players[5].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            players[6].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            players[7].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            players[8].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            players[9].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            players[10].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            players[11].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            PlayersCamera[0].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            PlayersCamera[1].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            PlayersCamera[2].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            // Turns on camera 3; the other blocks turn the rest off.
            PlayersCamera[3].SetActive(true);

        }

        if (SavePlayersArray == 3)
        {

            PlayersCamera[4].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            PlayersCamera[5].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            PlayersCamera[6].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            PlayersCamera[7].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            PlayersCamera[8].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            PlayersCamera[9].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            PlayersCamera[10].SetActive(false);

        }

        if (SavePlayersArray == 3)
        {

            PlayersCamera[11].SetActive(false);

        }


    }

    /// <summary>
    /// Restores character 4: its lock from the sold flag, and the view when the saved index is 4.
    /// </summary>
    public void SavePlaye4Arreys()
    {

        // Tests for 4, the value Player_4_Lock stores.
        if (SaveIsPlayer_4Sold == 4)
        {

            lockPlayer4.SetActive(false);

        }

        // Disables button 4 only when character 4 is the saved choice.
        if (SavePlayersArray == 4)
        {

            plyerSelected[4].interactable = false;

        }

        if (SavePlayersArray == 4)
        {

            players[0].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            players[1].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            players[2].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            players[3].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            // Turns on model 4; the other blocks turn the rest off.
            players[4].SetActive(true);

        }

        if (SavePlayersArray == 4)
        {

            players[5].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            players[6].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            players[7].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            players[8].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            players[9].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            players[10].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            players[11].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            PlayersCamera[0].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            PlayersCamera[1].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            PlayersCamera[2].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            PlayersCamera[3].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            // Turns on camera 4; the other blocks turn the rest off.
            PlayersCamera[4].SetActive(true);

        }

        if (SavePlayersArray == 4)
        {

            PlayersCamera[5].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            PlayersCamera[6].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            PlayersCamera[7].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            PlayersCamera[8].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            PlayersCamera[9].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            PlayersCamera[10].SetActive(false);

        }

        if (SavePlayersArray == 4)
        {

            PlayersCamera[11].SetActive(false);

        }



    }

    /// <summary>
    /// Restores character 5: its lock from the sold flag, and the view when the saved index is 5.
    /// </summary>
    public void SavePlaye5Arreys()
    {

        // Tests for 5, the value Player_5_Lock stores.
        if (SaveIsPlayer_5Sold == 5)
        {

            lockPlayer5.SetActive(false);

        }

        // Disables button 5 only when character 5 is the saved choice.
        if (SavePlayersArray == 5)
        {

            plyerSelected[5].interactable = false;

        }

        if (SavePlayersArray == 5)
        {

            players[0].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            players[1].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            players[2].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            players[3].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            players[4].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            // Turns on model 5; the other blocks turn the rest off.
            players[5].SetActive(true);

        }

        if (SavePlayersArray == 5)
        {

            players[6].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            players[7].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            players[8].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            players[9].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            players[10].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            players[11].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            PlayersCamera[0].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            PlayersCamera[1].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            PlayersCamera[2].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            PlayersCamera[3].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            PlayersCamera[4].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            // Turns on camera 5; the other blocks turn the rest off.
            PlayersCamera[5].SetActive(true);

        }

        if (SavePlayersArray == 5)
        {

            PlayersCamera[6].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            PlayersCamera[7].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            PlayersCamera[8].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            PlayersCamera[9].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            PlayersCamera[10].SetActive(false);

        }

        if (SavePlayersArray == 5)
        {

            PlayersCamera[11].SetActive(false);

        }

    }

    /// <summary>
    /// Restores character 6: its lock from the sold flag, and the view when the saved index is 6.
    /// </summary>
    public void SavePlaye6Arreys()
    {

        // Tests for 6, the value Player_6_Lock stores.
        if (SaveIsPlayer_6Sold == 6)
        {

            lockPlayer6.SetActive(false);

        }

        // Disables button 6 only when character 6 is the saved choice.
        if (SavePlayersArray == 6)
        {

            plyerSelected[6].interactable = false;

        }

        if (SavePlayersArray == 6)
        {

            players[0].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            players[1].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            players[2].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            players[3].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            players[4].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            players[5].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            // Turns on model 6; the other blocks turn the rest off.
            players[6].SetActive(true);

        }

        if (SavePlayersArray == 6)
        {

            players[7].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            players[8].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            players[9].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            players[10].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            players[11].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            PlayersCamera[0].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            PlayersCamera[1].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            PlayersCamera[2].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            PlayersCamera[3].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            PlayersCamera[4].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            PlayersCamera[5].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            // Turns on camera 6; the other blocks turn the rest off.
            PlayersCamera[6].SetActive(true);

        }

        if (SavePlayersArray == 6)
        {

            PlayersCamera[7].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            PlayersCamera[8].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            PlayersCamera[9].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            PlayersCamera[10].SetActive(false);

        }

        if (SavePlayersArray == 6)
        {

            PlayersCamera[11].SetActive(false);

        }

    }

    /// <summary>
    /// Restores character 7: its lock from the sold flag, and the view when the saved index is 7.
    /// </summary>
    public void SavePlaye7Arreys()
    {

        // Tests for 7, the value Player_7_Lock stores.
        if (SaveIsPlayer_7Sold == 7)
        {

            lockPlayer7.SetActive(false);

        }

        // Disables button 7 only when character 7 is the saved choice.
        if (SavePlayersArray == 7)
        {

            plyerSelected[7].interactable = false;

        }

        if (SavePlayersArray == 7)
        {

            players[0].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            players[1].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            players[2].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            players[3].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            players[4].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            players[5].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            players[6].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            // Turns on model 7; the other blocks turn the rest off.
            players[7].SetActive(true);

        }

        if (SavePlayersArray == 7)
        {

            players[8].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            players[9].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            players[10].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            players[11].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            PlayersCamera[0].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            PlayersCamera[1].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            PlayersCamera[2].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            PlayersCamera[3].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            PlayersCamera[4].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            PlayersCamera[5].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            PlayersCamera[6].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            // Turns on camera 7; the other blocks turn the rest off.
            PlayersCamera[7].SetActive(true);

        }

        if (SavePlayersArray == 7)
        {

            PlayersCamera[8].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            PlayersCamera[9].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            PlayersCamera[10].SetActive(false);

        }

        if (SavePlayersArray == 7)
        {

            PlayersCamera[11].SetActive(false);

        }

    }

    /// <summary>
    /// Restores character 8: its lock from the sold flag, and the view when the saved index is 8.
    /// </summary>
    public void SavePlaye8Arreys()
    {

        // Tests for 8, the value Player_8_Lock stores.
        if (SaveIsPlayer_8Sold == 8)
        {

            lockPlayer8.SetActive(false);

        }

        // Disables button 8 only when character 8 is the saved choice.
        if (SavePlayersArray == 8)
        {

            plyerSelected[8].interactable = false;

        }

        if (SavePlayersArray == 8)
        {

            players[0].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            players[1].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            players[2].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            players[3].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            players[4].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            players[5].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            players[6].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            players[7].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            // Turns on model 8; the other blocks turn the rest off.
            players[8].SetActive(true);
        }

        if (SavePlayersArray == 8)
        {

            players[9].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            players[10].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            players[11].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            PlayersCamera[0].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            PlayersCamera[1].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            PlayersCamera[2].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            PlayersCamera[3].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            PlayersCamera[4].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            PlayersCamera[5].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            PlayersCamera[6].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            PlayersCamera[7].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            // Turns on camera 8; the other blocks turn the rest off.
            PlayersCamera[8].SetActive(true);

        }

        if (SavePlayersArray == 8)
        {

            PlayersCamera[9].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            PlayersCamera[10].SetActive(false);

        }

        if (SavePlayersArray == 8)
        {

            PlayersCamera[11].SetActive(false);

        }

    }

    /// <summary>
    /// Restores character 9: its lock from the sold flag, and the view when the saved index is 9.
    /// </summary>
    public void SavePlaye9Arreys()
    {

        // Tests for 9, the value Player_9_Lock stores.
        if (SaveIsPlayer_9Sold == 9)
        {

            lockPlayer9.SetActive(false);

        }

        // Disables button 9 only when character 9 is the saved choice.
        if (SavePlayersArray == 9)
        {

            plyerSelected[9].interactable = false;

        }

        if (SavePlayersArray == 9)
        {

            players[0].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            players[1].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            players[2].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            players[3].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            players[4].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            players[5].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            players[6].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            players[7].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            players[8].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {
   
            // Turns on model 9; the other blocks turn the rest off.
            players[9].SetActive(true);
        }

        if (SavePlayersArray == 9)
        {

            players[10].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            players[11].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            PlayersCamera[0].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            PlayersCamera[1].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            PlayersCamera[2].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            PlayersCamera[3].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            PlayersCamera[4].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            PlayersCamera[5].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            PlayersCamera[6].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            PlayersCamera[7].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            PlayersCamera[8].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {
   
            // Turns on camera 9; the other blocks turn the rest off.
            PlayersCamera[9].SetActive(true);

        }

        if (SavePlayersArray == 9)
        {

            PlayersCamera[10].SetActive(false);

        }

        if (SavePlayersArray == 9)
        {

            PlayersCamera[11].SetActive(false);

        }

    }

    /// <summary>
    /// Restores character 10: its lock from the sold flag, and the view when the saved index is 10.
    /// </summary>
    public void SavePlaye10Arreys()
    {

        // Tests for 10, the value Player_10_Lock stores.
        if (SaveIsPlayer_10Sold == 10)
        {

            lockPlayer10.SetActive(false);

        }

        // Disables button 10 only when character 10 is the saved choice.
        if (SavePlayersArray == 10)
        {

            plyerSelected[10].interactable = false;

        }

        if (SavePlayersArray == 10)
        {

            players[0].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            players[1].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            players[2].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            players[3].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            players[4].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            players[5].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            players[6].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            players[7].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            players[8].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            players[9].SetActive(false);
        }

        if (SavePlayersArray == 10)
        {

            // Turns on model 10; the other blocks turn the rest off.
            players[10].SetActive(true);

        }

        if (SavePlayersArray == 10)
        {

            players[11].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            PlayersCamera[0].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            PlayersCamera[1].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            PlayersCamera[2].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            PlayersCamera[3].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            PlayersCamera[4].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            PlayersCamera[5].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            PlayersCamera[6].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            PlayersCamera[7].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            PlayersCamera[8].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            PlayersCamera[9].SetActive(false);

        }

        if (SavePlayersArray == 10)
        {

            // Turns on camera 10; the other blocks turn the rest off.
            PlayersCamera[10].SetActive(true);

        }

        if (SavePlayersArray == 10)
        {

            PlayersCamera[11].SetActive(false);

        }

    }

    /// <summary>
    /// Restores character 11, the last call in Awake: its lock from the sold flag, and the view
    /// when the saved index is 11.
    /// </summary>
    public void SavePlaye11Arreys()
    {

        // Tests for 11, the value Player_11_Lock stores.
        if (SaveIsPlayer_11Sold == 11)
        {

            lockPlayer11.SetActive(false);

        }

        // Disables button 11 only when character 11 is the saved choice.
        if (SavePlayersArray == 11)
        {

            plyerSelected[11].interactable = false;

        }

        if (SavePlayersArray == 11)
        {

            players[0].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            players[1].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            players[2].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            players[3].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            players[4].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            players[5].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            players[6].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            players[7].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            players[8].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            players[9].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            players[10].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            // Turns on model 11; the other blocks turn the rest off.
            players[11].SetActive(true);

        }

        if (SavePlayersArray == 11)
        {

            PlayersCamera[0].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            PlayersCamera[1].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            PlayersCamera[2].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            PlayersCamera[3].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            PlayersCamera[4].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            PlayersCamera[5].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            PlayersCamera[6].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            PlayersCamera[7].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            PlayersCamera[8].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            PlayersCamera[9].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            PlayersCamera[10].SetActive(false);

        }

        if (SavePlayersArray == 11)
        {

            // Turns on camera 11, completing the view for a saved index of 11.
            PlayersCamera[11].SetActive(true);

        }

    }
    #endregion
    #endregion
}
