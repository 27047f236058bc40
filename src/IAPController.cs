/*
 * Wraps Unity IAP for three consumable balloon packs and reports completed purchases to the game
 * by product index. Instance(), or a scene copy's Awake, runs Init once; Init registers the
 * products and starts asynchronous initialization, which the store answers through OnInitialized
 * or OnInitializeFailed. Once Ready() is true, callers read prices with GetPrice and buy with
 * InitiatePurchase, both indexing controller.products.all. ProcessPurchase maps the bought product
 * back to that same index and raises onPurchaseComplete. m_PurchaseInProgress blocks a second
 * purchase until ProcessPurchase or OnPurchaseFailed clears it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class IAPController : MonoBehaviour, IStoreListener
{
    private static IAPController instance;
    /// <summary>
    /// Receives the position in products.all of each completed purchase; it is not raised when the
    /// purchased id is not found there.
    /// </summary>
    public Action<int> onPurchaseComplete;
    private IStoreController m_Controller;                          // The Unity Purchasing system.
    private IAppleExtensions m_AppleExtensions;
    private bool m_PurchaseInProgress;                              // Gates starting a purchase when there's one in progress.
    private Selectable m_InteractableSelectable;
    private bool inited = false;
    private bool ready = false;

    private int purchasedItem = -1;


    /// <summary>
    /// AddComponent runs Awake at once, which sets instance and calls Init, so the Init call below
    /// returns early through the inited flag.
    /// </summary>
    public static IAPController Instance()
    {
        if (instance == null)
        {
            GameObject go = new GameObject("IAPController");
            instance = go.AddComponent<IAPController>();
            instance.Init();
        }

        return instance;
    }

    #region IStoreListener

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // Purchasing has succeeded initializing. Collect our Purchasing references.

        // Overall Purchasing system, configured with products for this application.
        m_Controller = controller;
        // Store specific subsystem, for accessing device-specific store features.
        m_AppleExtensions = extensions.GetExtension<IAppleExtensions>();
        // Purchases the Apple store reports as deferred are only logged in OnDeferred;
        // m_PurchaseInProgress is not touched there, so it stays set.
        m_AppleExtensions.RegisterPurchaseDeferredListener(OnDeferred);

        Debug.Log("Available items:");
        foreach (var item in controller.products.all)
        {
            if (item.availableToPurchase)
            {
                Debug.Log(string.Join(" - ",
                    new[]
                    {
                        item.metadata.localizedTitle,
                        item.metadata.localizedDescription,
                        item.metadata.isoCurrencyCode,
                        item.metadata.localizedPrice.ToString(),
                        item.metadata.localizedPriceString
                    }));
            }
        }
        // Set last, after m_Controller is stored, so a true Ready() means InitiatePurchase and
        // GetPrice can use m_Controller.
        ready = true;
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        Debug.Log("Purchase OK: " + e.purchasedProduct.definition.id);
        Debug.Log("Receipt: " + e.purchasedProduct.receipt);

        // Cleared before the callback so a subscriber can start another purchase from inside
        // onPurchaseComplete without being blocked by the gate.
        m_PurchaseInProgress = false;

        // Example: if "600ballons" is at position 1 of products.all, subscribers receive 1, the
        // same index the UI passed to InitiatePurchase and GetPrice.
        int productIndex = IndexOfProduct(e.purchasedProduct.definition.id);

        if(onPurchaseComplete != null && productIndex >= 0)
            onPurchaseComplete(productIndex);

        // Complete tells Unity IAP the transaction is finished, so the game must have granted the
        // pack in onPurchaseComplete before returning.
        return PurchaseProcessingResult.Complete;
    }

    /// <summary>
    /// Linear search with ordinal comparison, so ids that differ only in case do not match; returns
    /// -1 when the id is absent.
    /// </summary>
    private int IndexOfProduct(string productId)
    {
        var products = m_Controller.products.all;
        for (int j = 0; j < products.Length; j++)
        {
            if (string.Equals(products[j].definition.id, productId, StringComparison.Ordinal))
                return j;
        }
        return -1;
    }

    public void OnPurchaseFailed(Product item, PurchaseFailureReason r)
    {
        // A product purchase attempt did not succeed. Check PurchaseFailureReason for more detail.
       
        Debug.Log("Purchase failed: " + item.definition.id);
        Debug.Log(r);

        // Releases the purchase gate so the player can try again.
        m_PurchaseInProgress = false;
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("Billing failed to initialize!");

        switch (error)
        {
            case InitializationFailureReason.AppNotKnown:
                Debug.LogError("Is your App correctly uploaded on the relevant publisher console?");
                break;
            case InitializationFailureReason.PurchasingUnavailable:
                // Ask the user if billing is disabled in device settings.
                Debug.Log("Billing disabled!");
                break;
            case InitializationFailureReason.NoProductsAvailable:
                // Developer configuration error; check product metadata.
                Debug.Log("No products available for purchase!");
                break;

        }
    }

    #endregion


    /// <summary>
    /// A second copy in a scene removes only this component, not its GameObject, and skips Init.
    /// </summary>
    public void Awake()
    {

        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(this);
            return;
        }

        if (!inited)
            Init();
    }

    /// <summary>
    /// Runs once; each pack is registered as a consumable with a Mac App Store id override, and
    /// UnityPurchasing.Initialize answers later through this object's IStoreListener methods.
    /// </summary>
    public void Init()
    {
        if (inited)
            return;

        var module = StandardPurchasingModule.Instance();
        var builder = ConfigurationBuilder.Instance(module);

        builder.Configure<IGooglePlayConfiguration>().SetPublicKey("YOUR_GOOGLE_PLAY_PUBLIC_KEY");

        builder.AddProduct("100ballons", ProductType.Consumable, new IDs
        {
            { "100ballons.mac", MacAppStore.Name }
        });

        builder.AddProduct("600ballons", ProductType.Consumable, new IDs
        {
            { "600ballons.mac", MacAppStore.Name}
        });

        builder.AddProduct("1500ballons", ProductType.Consumable, new IDs
        {
            { "1500ballons.mac", MacAppStore.Name }
        });


        UnityPurchasing.Initialize(this, builder);

        inited = true;

    }

    void OnTransactionsRestored(bool success)
    {
        Debug.Log("Transactions restored.");
    }

    void OnDeferred(Product item)
    {
        Debug.Log("Purchase deferred: " + item.definition.id);
    }




    public void CheckBuyedProducts()
    {
        if (m_Controller == null)
            return;

        for (int i = 0; i < m_Controller.products.all.Length; i++)
        {
            Product product = m_Controller.products.all[i];
        }
    }

    /// <summary>
    /// Needs initialization finished, since m_Controller is used without a null check; out-of-range
    /// indices and calls during a pending purchase are ignored silently.
    /// </summary>
    public void InitiatePurchase(int i)
    {
        if (m_PurchaseInProgress)
            return;

        if (i < 0 || i >= m_Controller.products.all.Length)
            return;

        purchasedItem = i;

        m_Controller.InitiatePurchase(m_Controller.products.all[i]);
        // Set after the store call; ProcessPurchase or OnPurchaseFailed clear it.
        m_PurchaseInProgress = true;
    }

    public bool Ready()
    {
        return ready;
    }

    /// <summary>
    /// Returns the store's localized price text, or an empty string for an out-of-range index; like
    /// InitiatePurchase it needs Ready() to be true first.
    /// </summary>
    public string GetPrice(int i)
    {
        if (i < 0 || i >= m_Controller.products.all.Length)
            return string.Empty;

        var myProduct = m_Controller.products.all[i];

        return myProduct.metadata.localizedPriceString;
    }
}
