/// <summary>
/// 公示地点編集情報
/// </summary>
public class clsKZEditInfo
{
	private string strMainNo;						// 標準地番号
	private string strKojiNo1;						// 公示番号１
	private string strKojiNo2;						// 公示番号２
	private int intKojiNo3;							// 公示番号３
	private string strKijyunNo1;					// 基準番号１
	private string strKijyunNo2;					// 基準番号２
	private int intKijyunNo3;						// 基準番号３
	private long lngStdPrice;						// 標準価格
	private double dblOrgRate;						// 標準地公示要因値
	private long lngHyokaPrice;						// 鑑定評価額
	private long lngHijyunPrice;					// 比準価格
	private long lngLoadPrice;						// 路線価
	/// <summary>
	/// Six area-difference factors in a fixed order. SetEditDataInfo fills them from 標準地格差, 標準地街路,
	/// 標準地接近, 標準地環境, 標準地行政 and 標準地その他.
	/// </summary>
	private double[] dblRate = new double[6];		// 標準地格差プロパティ
	private string str駅前区分;						// 駅前区分プロパティ

	/// <summary>
	/// 標準地番号プロパティ
	/// </summary>
	public string MainNo
	{
        get { return this.strMainNo; }
	}

	/// <summary>
	/// 公示番号１プロパティ
	/// </summary>
	public string KojiNo1
	{
        get { return this.strKojiNo1; }
	}

	/// <summary>
	/// 公示番号２プロパティ
	/// </summary>
	public string KojiNo2
	{
        get { return this.strKojiNo2; }
	}

	/// <summary>
	/// 公示番号３プロパティ
	/// </summary>
	public int KojiNo3
	{
        get { return this.intKojiNo3; }
	}

	/// <summary>
	/// 基準番号１プロパティ
	/// </summary>
	public string KijyunNo1
	{
        get { return this.strKijyunNo1; }
	}

	/// <summary>
	/// 基準番号２プロパティ
	/// </summary>
	public string KijyunNo2
	{
        get { return this.strKijyunNo2; }
	}

		/// <summary>
	/// 基準番号３プロパティ
	/// </summary>
	public int KijyunNo3
	{
        get { return this.intKijyunNo3; }
	}

	/// <summary>
	/// 標準価格プロパティ
	/// </summary>
	public long StdPrice
	{
        get { return this.lngStdPrice; }
	}

	/// <summary>
	/// 標準地公示要因値プロパティ
	/// </summary>
	public double OrgRate
	{
        get { return this.dblOrgRate; }
	}

	/// <summary>
	/// 鑑定評価額プロパティ
	/// </summary>
	public long HyokaPrice
	{
        get { return this.lngHyokaPrice; }
	}

	/// <summary>
	/// 比準価格プロパティ
	/// </summary>
	public long HijyunPrice
	{
        get { return this.lngHijyunPrice; }
	}

	/// <summary>
	/// 路線価プロパティ
	/// </summary>
	public long LoadPrice
	{
        get { return this.lngLoadPrice; }
	}

	/// <summary>
	/// 標準地格差プロパティ
	/// </summary>
	public double[] Rate
	{
        // Returns the array itself, not a copy, so changes made by callers alter the values this
        // object holds.
        get { return this.dblRate; }
	}

	/// <summary>
	/// 駅前区分プロパティ
	/// </summary>
	public string 駅前区分
	{
        get { return this.str駅前区分; }
	}

	/// <summary>
	/// 情報設定
	/// </summary>
	public void SetEditDataInfo()
	{
		// Works on the shared connection opened by clsGlobalMod.共通_OpenDB and exposed as
		// clsGlobalMod.dbsDB_T. If the connection does not open, every field keeps its earlier
		// value.
		if(clsGlobalMod.共通_OpenDB(false) == false)
		{
			return;
		}

		clsRecordset rsTempSetting = clsGlobalMod.dbsDB_T.OpenRecordset("tbl編集対象地点");
		// Only the current row is read. With no rows, the fields keep their defaults (null strings
		// and zeros) or the values from an earlier call.
		if(rsTempSetting.Count > 0)
		{
			strMainNo = rsTempSetting["標準地番号"].ToString();
			strKojiNo1 = rsTempSetting["公示番号１"].ToString();
			strKojiNo2 = rsTempSetting["公示番号２"].ToString();
			intKojiNo3 = clsCmnFunc.CInt(rsTempSetting["公示番号３"]);
			strKijyunNo1 = rsTempSetting["基準番号１"].ToString();
			strKijyunNo2 = rsTempSetting["基準番号２"].ToString();
			intKijyunNo3 = clsCmnFunc.CInt(rsTempSetting["基準番号３"]);
			lngStdPrice = clsCmnFunc.CInt(rsTempSetting["標準価格"]);
			// OrgRate is read from the 個別的要因 column.
			dblOrgRate = clsCmnFunc.CDbl(rsTempSetting["個別的要因"]);
			lngHyokaPrice = clsCmnFunc.CInt(rsTempSetting["鑑定評価額"]);
			lngHijyunPrice = clsCmnFunc.CInt(rsTempSetting["比準価格"]);
			lngLoadPrice = clsCmnFunc.CInt(rsTempSetting["路線価"]);
			dblRate[0] = clsCmnFunc.CDbl(rsTempSetting["標準地格差"]);
			dblRate[1] = clsCmnFunc.CDbl(rsTempSetting["標準地街路"]);
			dblRate[2] = clsCmnFunc.CDbl(rsTempSetting["標準地接近"]);
			dblRate[3] = clsCmnFunc.CDbl(rsTempSetting["標準地環境"]);
			dblRate[4] = clsCmnFunc.CDbl(rsTempSetting["標準地行政"]);
			dblRate[5] = clsCmnFunc.CDbl(rsTempSetting["標準地その他"]);
			str駅前区分 = rsTempSetting["駅前区分"].ToString();
		}

		// The recordset is closed before the shared connection is released through 共通_CloseDB.
		rsTempSetting.Close();
		clsGlobalMod.共通_CloseDB();
    }
}
