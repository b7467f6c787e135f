/// <summary>
/// 地図情報
/// </summary>
public class clsMapInfo
{
	/// <summary>
	/// Display flags loaded by SetMapInfo; each stays false until a matching row sets it.
	/// </summary>
	private bool bln中心表示;
	private bool bln縮尺保存;
	private bool bln縮尺変更;
	private bool bln緯度経度更新;

	/// <summary>
	/// 中心表示プロパティ
	/// </summary>
	public bool 中心表示
	{
		get { return this.bln中心表示; }
	}

	/// <summary>
	/// 縮尺保存プロパティ
	/// </summary>
	public bool 縮尺保存
	{
		get { return this.bln縮尺保存; }
	}

	/// <summary>
	/// 縮尺変更プロパティ
	/// </summary>
	public bool 縮尺変更
	{
		get { return this.bln縮尺変更; }
	}

	/// <summary>
	/// 緯度経度更新プロパティ
	/// </summary>
	public bool 緯度経度更新
	{
		get { return this.bln緯度経度更新; }
	}

	/// <summary>
	/// 情報設定
	/// </summary>
	public void SetMapInfo()
	{
		clsDatabase dbTempSettingDB = new clsDatabase();

		if (dbTempSettingDB.OpenDB(clsGlobalMod.TempDBFName) == false)
		{
			return;
		}

		clsRecordset rsTempSetting = dbTempSettingDB.OpenRecordset("tblMapValue");
		if (rsTempSetting.Count > 0)
		{
			rsTempSetting.MoveFirst();
			while(rsTempSetting.EOF() == false)
			{
				// tblMapValue holds one name/value row per setting. Names other than these four
				// are ignored, and values are converted with clsCmnFunc.CBln.
				switch (rsTempSetting["項目名"].ToString())
				{
					case "中心表示":
						this.bln中心表示 = clsCmnFunc.CBln(rsTempSetting["値"]);
						break;
					case "縮尺保存":
						this.bln縮尺保存 = clsCmnFunc.CBln(rsTempSetting["値"]);
						break;
					case "縮尺変更":
						this.bln縮尺変更 = clsCmnFunc.CBln(rsTempSetting["値"]);
						break;
					case "緯度経度更新":
						this.bln緯度経度更新 = clsCmnFunc.CBln(rsTempSetting["値"]);
						break;
				}
				rsTempSetting.MoveNext();
			}
		}

		rsTempSetting.Close();
		dbTempSettingDB.CloseDB();
    }

	/// <summary>
	/// 情報更新
	/// </summary>
	public void UpdateMapInfo(string strItemName, string strValue)
	{
		clsDatabase dbTempSettingDB = new clsDatabase();

		if (dbTempSettingDB.OpenDB(clsGlobalMod.TempDBFName) == false)
		{
			return;
		}

		clsRecordset rsTempSetting;
		string strSQL = string.Format("tblMapValue");
		rsTempSetting = dbTempSettingDB.OpenRecordset(strSQL);
		// Looks the item up by name. An existing row is edited; otherwise a new row is added with
		// that name, so each call writes one row.
		if (rsTempSetting.FindRecord(new string[] { strItemName }) != null)
		{
			rsTempSetting.Edit();
		}
		else
		{
			rsTempSetting.AddNew();
			rsTempSetting["項目名"] = strItemName;
		}
		// The value is stored as given, but the flags on this object do not change; SetMapInfo
		// must run again to pick up the new value.
		rsTempSetting["値"] = strValue;
		rsTempSetting.Update();

		rsTempSetting.Close();
		dbTempSettingDB.CloseDB();
    }
}
