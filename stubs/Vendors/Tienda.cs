// Stands in for the app store's in-app purchases that manejadorDeCompraStoreKit asks: no store, so every purchase answers unpaid unless a test pays for it (AppStore.TestPay).
namespace Store
{
	public static class AppStore
	{
		private static string paidProduct;

		/// <summary>Shows the store's page for these products; with no store nothing is shown and
		/// nothing is bought.</summary>
		public static void ShowProducts(string[] productIds)
		{
		}

		/// <summary>Asks to buy a product: true (paid) only for the product a test paid for, once.</summary>
		public static bool Buy(string productId)
		{
			if (productId == null || productId != paidProduct)
				return false;
			paidProduct = null;
			return true;
		}

		/// <summary>Test entry: the next purchase of this product is paid.</summary>
		public static void TestPay(string productId)
		{
			paidProduct = productId;
		}
	}
}
