/// <summary>
/// 地価調査地点編集情報
/// </summary>
public class clsEditInfo
{
	private string strMainNo1;						// 地点番号１
	private string strMainNo2;						// 地点番号２
	private int intMainNo3;							// 地点番号３
	private string strMainCode;						// 評価員番号
	private string strDaihyoNo1;					// 代表番号１
	private string strDaihyoNo2;					// 代表番号２
	private int intDaihyoNo3;						// 代表番号３
	private string strShiteiNo1;					// 指定番号１
	private string strShiteiNo2;					// 指定番号２
	private int intShiteiNo3;						// 指定番号３
	private int intAreaE;							// 範囲（東）
	private int intAreaW;							// 範囲（西）
	private int intAreaS;							// 範囲（南）
	private int intAreaN;							// 範囲（北）
	private long lngHyokaPrice;						// 鑑定評価額
	private long lngHijyunPrice;					// 比準価格
	private long lngLoadPrice;						// 路線価
	private double dblRate;							// 個別的要因
	private string str駅前区分;						// 駅前区分プロパティ

	/// <summary>
	/// 地点番号１プロパティ
	/// </summary>
	public string MainNo1
	{
        get { return this.strMainNo1; }
	}

	/// <summary>
	/// 地点番号２プロパティ
	/// </summary>
	public string MainNo2
	{
        get { return this.strMainNo2; }
	}

		/// <summary>
	/// 地点番号３プロパティ
	/// </summary>
	public int MainNo3
	{
        get { return this.intMainNo3; }
	}

	/// <summary>
	/// 評価員番号プロパティ
	/// </summary>
	public string MainCode
	{
        get { return this.strMainCode; }
	}

	/// <summary>
	/// 代表番号１プロパティ
	/// </summary>
	public string DaihyoNo1
	{
        get { return this.strDaihyoNo1; }
	}

	/// <summary>
	/// 代表番号２プロパティ
	/// </summary>
	public string DaihyoNo2
	{
        get { return this.strDaihyoNo2; }
	}

	/// <summary>
	/// 代表番号３プロパティ
	/// </summary>
	public int DaihyoNo3
	{
        get { return this.intDaihyoNo3; }
	}

	/// <summary>
	/// 指定番号１プロパティ
	/// </summary>
	public string ShiteiNo1
	{
        get { return this.strShiteiNo1; }
	}

	/// <summary>
	/// 指定番号２プロパティ
	/// </summary>
	public string ShiteiNo2
	{
        get { return this.strShiteiNo2; }
	}

		/// <summary>
	/// 指定番号３プロパティ
	/// </summary>
	public int ShiteiNo3
	{
        get { return this.intShiteiNo3; }
	}

	/// <summary>
	/// 範囲東プロパティ
	/// </summary>
	public int AreaEast
	{
        get { return this.intAreaE; }
	}

	/// <summary>
	/// 範囲西プロパティ
	/// </summary>
	public int AreaWest
	{
        get { return this.intAreaW; }
	}

	/// <summary>
	/// 範囲南プロパティ
	/// </summary>
	public int AreaSouth
	{
        get { return this.intAreaS; }
	}

	/// <summary>
	/// 範囲北プロパティ
	/// </summary>
	public int AreaNorth
	{
        get { return this.intAreaN; }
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
	/// 個別的要因プロパティ
	/// </summary>
	public double Rate
	{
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
		clsDatabase dbTempSettingDB = new clsDatabase();

		if (dbTempSettingDB.OpenDB(clsGlobalMod.TempDBFName) == false)
		{
			return;
		}

		clsRecordset rsTempSetting = dbTempSettingDB.OpenRecordset("tbl編集対象地点");
		if(rsTempSetting.Count > 0)
		{
			strMainNo1 = rsTempSetting["標準地番号１"].ToString();
			strMainNo2 = rsTempSetting["標準地番号２"].ToString();
			// The third parts of the numbers and all amounts go through CInt, so the price fields
			// hold only int-range values despite being long.
			intMainNo3 = clsCmnFunc.CInt(rsTempSetting["標準地番号３"]);
			strMainCode = rsTempSetting["評価員番号"].ToString();
			strDaihyoNo1 = rsTempSetting["代表番号１"].ToString();
			strDaihyoNo2 = rsTempSetting["代表番号２"].ToString();
			intDaihyoNo3 = clsCmnFunc.CInt(rsTempSetting["代表番号３"]);
			strShiteiNo1 = rsTempSetting["指定番号１"].ToString();
			strShiteiNo2 = rsTempSetting["指定番号２"].ToString();
			intShiteiNo3 = clsCmnFunc.CInt(rsTempSetting["指定番号３"]);
			intAreaE = clsCmnFunc.CInt(rsTempSetting["範囲東"]);
			intAreaW = clsCmnFunc.CInt(rsTempSetting["範囲西"]);
			intAreaS = clsCmnFunc.CInt(rsTempSetting["範囲南"]);
			intAreaN = clsCmnFunc.CInt(rsTempSetting["範囲北"]);
			// The appraisal value is read from the per-square-metre column.
			lngHyokaPrice = clsCmnFunc.CInt(rsTempSetting["鑑定評価額平米"]);
			lngHijyunPrice = clsCmnFunc.CInt(rsTempSetting["比準価格"]);
			lngLoadPrice = clsCmnFunc.CInt(rsTempSetting["路線価"]);
			dblRate = clsCmnFunc.CDbl(rsTempSetting["個別的要因"]);
			str駅前区分 = rsTempSetting["駅前区分"].ToString();
		}

		rsTempSetting.Close();
		dbTempSettingDB.CloseDB();
    }
}
