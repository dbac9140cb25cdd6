/*
 * Google purchase states with fixed integer codes, where no member uses 3.
 */
namespace UnityEngine.Purchasing.Security;

public enum GooglePurchaseState
{
	Purchased = 0,
	Cancelled = 1,
	Refunded = 2,
	Deferred = 4
}
