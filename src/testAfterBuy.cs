using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Public handlers meant as UnityEvent targets. The buy handlers write a fixed message into
/// txtdesc, and the cancel handler only logs.
/// </summary>
public class testAfterBuy : MonoBehaviour
{
    [SerializeField] private Text txtdesc;

    void Start()
    {

    }


    public void onBuy300Coin()
    {
        txtdesc.text = "you Buy 300 Coins!!";
    }

    public void onBuy600Coin()
    {
        txtdesc.text = "you Buy 600 Coins!!";
    }

    public void onCancelPurchase()
    {
        // Writes to the console only. The UI text is not changed on cancel.
        print("cancel by user");
    }

}
