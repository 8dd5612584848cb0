/*
 * Declares, as abstract members, the calls the game makes for start-up and the title, in-app
 * purchases keyed by product and transaction ids, device and storage facts, key-value and
 * clipboard access, integrity checks, profiler data and the screen's safe area. The class holds no
 * state and fixes no order of calls, so every result and its timing comes from the subclass in
 * use.
 */
using UnityEngine;

// ネイティブプラグインとの橋渡し。プラットフォームごとに派生クラスを用意する。
public abstract class BindingPlugin {
	public abstract void Initialize();

	public abstract void StartTitle();

	// 課金
	public abstract void CreateInAppPurchase(string delegator);

	public abstract void ClearProductsIdentifier();

	public abstract void AddProductsIdentifier(string productsId);

	public abstract void RequestProductsInfo();

	public abstract string GetProductInfoPrice(string productsId);

	public abstract string GetProductInfoTitle(string productsId);

	public abstract void BuyProduct(string productId);

	public abstract bool CanMakePayments();

	public abstract string GetPurchasedTransaction();

	public abstract string GetProductIdentifier(string transactionId);

	public abstract string GetTransactionReceipt(string transactionId);

	public abstract void FinishTransaction(string transactionId);

	public abstract void ResetPaymentQueueDelegate();

	public abstract void NotifyToCAR(int pid, long uid);

	// 端末
	public abstract string GetUrlSchemeStr();

	public abstract int GetByteCount(string str);

	public abstract string GetDeviceID();

	public abstract string GetKeyChain(string key);

	public abstract void SetKeyChain(string key, string value);

	public abstract void CopyClipboard(string str);

	/// <summary>
	/// The text comes back through the callback, not a return value, so a caller cannot count on it
	/// being ready when this call returns.
	/// </summary>
	public abstract void GetClipboard(System.Action<string> callback);

	public abstract string GetAndroidId();

	public abstract string GetExternalStoragePath();

	// Crack
	public abstract bool IsRootProcess();

	public abstract bool HasCrackingApplications();

	public abstract bool IsChangedApplicationBinary();

	public abstract bool WritePrivateDirectory();

	public abstract bool UseDisableFunctions();

	public abstract TalreriaProfilerData GetProfiler();

	public abstract Rect GetSafeArea();
}
