/*
 * Acts as the Android platform binding: some calls are forwarded to Java objects created through
 * Unity's AndroidJavaObject bridge, and the rest return fixed defaults. The constructor builds
 * four Java objects, for billing, clipboard, device information and tamper checks. Purchase,
 * clipboard and device calls check their object for null first, while the tamper checks and
 * CheckQueryInventory call straight through. Clipboard reads do not return text here: the callback
 * is stored on BindingObserver and Java is only asked to fetch.
 */
using UnityEngine;

// Android向けのBinding
public class BindingAndroid : BindingPlugin {
	//java側のBillingManagerを使用
	private AndroidJavaObject billing = null;
    // クリップボード
    private AndroidJavaObject clipbordUtils = null;
	// Androidのデバイス情報
	private AndroidJavaObject androidDeviceUtils = null;

	// CrackRequest
	private AndroidJavaObject cracking = null;

	/// <summary>
	/// Creates each Java object once; every later call on that object goes through these instances.
	/// </summary>
	public BindingAndroid()
	{
		//javaのインスタンス作成など初期化を行う
		billing = new AndroidJavaObject( "com.dorbetor.PhantasyStarOnline2es.billing.BillingManager" );	
		clipbordUtils = new AndroidJavaObject("com.dorbetor.PhantasyStarOnline2es.util.ClipboardUtils");
		androidDeviceUtils = new AndroidJavaObject("com.dorbetor.PhantasyStarOnline2es.util.AndroidDeviceUtils");
		cracking 		   = new AndroidJavaObject("com.dorbetor.PhantasyStarOnline2es.detectcracking.DetectCracking");
    }

    public override void Initialize()
    {
    }

    public override void StartTitle()
    {
    }

	// iPhoneで言う所のrequestProductInfo
	public override void CreateInAppPurchase(string delegator)
	{
	}

	// iPhoneで言う所のrequestProductInfo の前に行ってください
	public override void ClearProductsIdentifier()
	{
	}

	// iPhoneで言う所のrequestProductInfo の前に行ってください
	// 引数はproducts idのリスト
	public override void AddProductsIdentifier( string productsId )
	{
	}

	public override void RequestProductsInfo()
	{
	}

	/// <summary>
	/// Product info is not queried on Android, so price and title are always empty strings.
	/// </summary>
	public override string GetProductInfoPrice( string productsId )
	{
        string str = string.Empty;

		return str;
	}

	public override string GetProductInfoTitle( string productsId )
	{
		string str = string.Empty;

		return str;
	}

    // 購入処理		
    public override void BuyProduct(string productId)
    {
		// Nothing is returned here; when billing is null the request is silently dropped.
		if (billing != null)
		{
			billing.Call( "StartPurchase", productId );
		}
    }
    
    // 決済可能か
    public override bool CanMakePayments()
    {
		// A null billing object makes this report payments as unavailable.
		if (billing != null)
		{
			return billing.Call<bool>( "CanMakePayments" );
		}

		return false;
    }

	/// <summary>
	/// Transaction lookups return empty strings for any input.
	/// </summary>
	public override string GetPurchasedTransaction()
	{
		return string.Empty;
	}

	public override string GetProductIdentifier( string transactionId )
	{
		return string.Empty;
	}

	public override string GetTransactionReceipt( string transactionId )
	{
		return string.Empty;
	}

	public override void FinishTransaction( string transactionId )
	{
	}

    // 購入確認用キューのdelegate解除
    public override void ResetPaymentQueueDelegate()
    {
    }

	public override void NotifyToCAR(int pid,long uid)
	{
	}
	
	public override string GetUrlSchemeStr()
	{
		return string.Empty;
	}

	/// <summary>
	/// Returns 0 for every string, including null.
	/// </summary>
	public override int GetByteCount(string str)
	{
		return 0;
	}

	public override string GetDeviceID()
	{
		return string.Empty;
	}

	public override string GetKeyChain(string key)
	{
		return string.Empty;
    }

	public override void SetKeyChain(string key, string value)
	{
    }

    // クリップボードにコピー
    public override void CopyClipboard(string str)
    {
		if (clipbordUtils != null)
		{
			clipbordUtils.Call("copyClipboard", str);
		}
    }
    
    // クリップボードから
    public override void GetClipboard(System.Action<string> callback)
    {
		if (clipbordUtils != null)
		{
            // The callback is stored before the Java call so it is in place before any result
            // arrives; a second request before the first is answered replaces the first callback.
            BindingObserver.Instance.clipboardCallback = callback;
            clipbordUtils.Call("getClipboard");
		}
    }


	public override string GetAndroidId()
	{
		// Returns an empty string rather than null when device utils are missing.
		if (androidDeviceUtils == null)
		{
			return string.Empty;
		}

		return androidDeviceUtils.Call<string>("getAndroidId");
	}

	public override string GetExternalStoragePath()
	{
		if (androidDeviceUtils == null)
		{
			return string.Empty;
		}

		return androidDeviceUtils.Call<string>("getExternalStoragePath");
	}


	//Listenできなかったので、強制で値を返してもらいます。
	public void CheckQueryInventory()
	{
		// Called without the null check the other billing calls use.
		billing.Call ("QueryInventory");
	}


	// Crack
	public override bool IsRootProcess()
	{
		// The tamper checks call the Java object directly, with no null fallback.
		return cracking.Call<bool>("isRootProcess");
	}

	public override bool HasCrackingApplications()
	{
		return cracking.Call<bool>("hasCrackingApplications");
	}

	public override bool IsChangedApplicationBinary()
	{
		return cracking.Call<bool>("isChangedApplicationBinary");
	}
	
	public override bool WritePrivateDirectory()
	{
		return false;
	}
	
    public override bool UseDisableFunctions()
    {
        return false;
    }

	public override TalreriaProfilerData GetProfiler()
	{
		return new TalreriaProfilerData();
	}

	/// <summary>
	/// Covers the whole screen: a 1080x1920 screen gives Rect(0,0,1080,1920), with no inset.
	/// </summary>
	public override Rect GetSafeArea()
	{
		float x = 0;
		float y = 0;
		float width  = (float)Screen.width;
		float height = (float)Screen.height;

		return new Rect (x,y,width,height);
	}
}
