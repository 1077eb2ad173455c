/*
 * Updates a quest text and shows or hides UI panels as this object's 2D trigger contacts tagged
 * objects. Entering MT1 or MT2 sets the quest text, staying in MT2 shows the conversation, and
 * staying in SC completes the quests and opens the shop.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerController : MonoBehaviour
{
    public GameObject Conversation;
    public Text Quest;
    public GameObject ShopPanel;
    private string str = " ";

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "MT1")
        {
            str = "Find the Lost ShopKeeper and Talk to him.";
            Quest.text = str;
        }else if(collision.gameObject.tag == "MT2")
        {
            str = "Find the Shop and Buy Armor.";
            Quest.text = str;
        }
    }

    private void OnTriggerStay2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "MT2")
        {
            Conversation.SetActive(true);
        }
        if (collision.gameObject.tag == "SC")
        {
            str = "All Quests Completed!";
            Quest.text = str;
            ShopPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Leaving any trigger hides both panels, whatever its tag.
    /// </summary>
    private void OnTriggerExit2D(Collider2D collision)
    {
        Conversation.SetActive(false);
        ShopPanel.SetActive(false);
    }
}
