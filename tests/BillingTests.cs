/*
 * Checks, with test parallelization turned off for the whole assembly, that IAPController becomes
 * ready after one engine frame, gives an empty price for product 2, and leaves onPurchaseComplete
 * uncalled when the store refuses the purchase.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class BillingTests
{
	[Fact]
	public void StoreReportsProductsAfterAFrameAndAnswersUnpaid ()
	{
		Engine.Reset ();
		StoreStandIn.ApproveNextPurchase = false;
		IAPController iap = IAPController.Instance ();
		int bought = -1;
		iap.onPurchaseComplete = i => bought = i;
		Assert.False (iap.Ready ());
		Engine.Step (1);
		Assert.True (iap.Ready ());
		Assert.Equal ("", iap.GetPrice (2));
		iap.InitiatePurchase (0);
		Engine.Step (2);
		Assert.Equal (-1, bought);
	}
}
