using System;
using System.Drawing;
using System.Windows.Forms;

namespace AxVIZCore3DLib
{
	public partial class AxVIZCore3D : AxHost
	{
		/// <summary>
		/// 2D View¿¡¼­ Select½Ã IResult Section ¼±ÅÃ ¹æ½ÄÀ» ¼³Á¤ÇÑ´Ù.
		/// </summary>
		/// <param name="bSet">true : IResultÀ» ¼±ÅÃ false: 3DModel ¼±ÅÃ</param>
		public virtual void Set2DViewSelect3DObjectWithIResultSection(System.UInt16 bSet) 
		{
			// The ocx field stays null until the ActiveX control has been created, so every member
			// checks it first and throws InvalidActiveXStateException rather than a
			// NullReferenceException. The string passed is the member name, so the exception names
			// the call that failed.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Set2DViewSelect3DObjectWithIResultSection", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The flag is a UInt16, not a Boolean, because the control's interface takes it that
			// way. The value is passed through as given, and nothing here limits it to 0 or 1.
			this.ocx.Set2DViewSelect3DObjectWithIResultSection(bSet);
		}

		/// <summary>
		/// 2D View¿¡¼­ Select½Ã IResult Section ¼±ÅÃ ¹æ½Ä Á¤º¸¸¦ ¹ÝÈ¯ÇÑ´Ù.
		/// </summary>
		/// <returns>true : IResultÀ» ¼±ÅÃ false: 3DModel ¼±ÅÃ</returns>
		public virtual System.UInt16 Get2DViewSelect3DObjectWithIResultSection() 
		{
			// Same guard as the setter. A getter that runs before the control exists throws
			// instead of returning a default, so callers cannot mistake "not created" for a stored
			// value of 0.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Get2DViewSelect3DObjectWithIResultSection", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The result is returned exactly as the control gives it. It can be any UInt16, and a
			// caller testing it as a flag should compare against 0, not 1.
			return this.ocx.Get2DViewSelect3DObjectWithIResultSection();
		}
		/// <summary>
		/// 2D View¿¡ Select µÇ´Â ElecSimulIndexÁ¤º¸¸¦ ¼³Á¤ÇÑ´Ù.
		/// </summary>
		/// <param name="ectelecSimulIndex"> »óº¸ ElecSimul Index.</param>
		public virtual void Set2DViewSelect3DObjectEctelecSimulIndex(System.Int16 ectelecSimulIndex) 
		{
			// This guard runs before the index reaches the control. No range check is done here,
			// so negative Int16 values are forwarded as they are.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Set2DViewSelect3DObjectEctelecSimulIndex", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The Int16 parameter type is fixed by the control's interface. Widening it in this
			// wrapper would need a narrowing cast on this line and could overflow.
			this.ocx.Set2DViewSelect3DObjectEctelecSimulIndex(ectelecSimulIndex);
		}
		/// <summary>
		/// 2D View¿¡¼­ Select µÇ´Â ElecSimulIndexÁ¤º¸¸¦ ¹ÝÈ¯ÇÑ´Ù.
		/// </summary>
		/// <returns> »óº¸ ElecSimul Index.</returns>
		public virtual System.Int16 Get2DViewSelect3DObjectEctelecSimulIndex() 
		{
			// If the control has not been created, this throws rather than returning an index.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Get2DViewSelect3DObjectEctelecSimulIndex", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The index comes back from the control unchanged, with no mapping or validation.
			return this.ocx.Get2DViewSelect3DObjectEctelecSimulIndex();
		}
		/// <summary>
		/// SectionSimul ½ÃÇè ÀÛ¾÷ ÈÄ °á°ú°ªÀ» ¹ÝÈ¯ÇÑ´Ù
		/// </summary>
		/// <returns>Section Result List (ex. SectionIDs,SectioinID:GapValue;)</returns>
		public virtual System.String GetMountSimulSectionResultList() 
		{
			// This guard comes before any string is fetched, so a null result cannot come from a
			// missing control.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetMountSimulSectionResultList", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The list is a single delimited string built by the control. This wrapper does not
			// parse or split it, so callers own the parsing and must expect whatever separators
			// the control uses.
			return this.ocx.GetMountSimulSectionResultList();
		}
		/// <summary>
		/// sectionID °ªÀÌ NULLÀÌ¸é ¹Ý´ëÂÊÀÇ Á¤º¸¸¦ observedÁ¤º¸¿¡ ÀúÀåÇÏ°í
		/// sectionID°ªÀÌ ÀÖÀ¸¸é sectionID¸¦ °®Áö ¾ÊÀº section Á¤º¸¸¦ observed Á¤º¸¿¡ ÀúÀåÇÑ´Ù.
		/// ¸¸¾à bInnerImage°¡ TRUEÀÌ¸é SectionImageÀÇ ÀüÃ¼¸¦ ÄÝ¶óÀÌ´õ·Î °®°í °ø½ÄÀ¸·Î ¼³Á¤ÇÑ´Ù
		/// Áï, DesignModelÀÇ SectionImageMap°ú ImageSimulModel°úÀÇ °ø½Ä°ú °°´Ù. 
		/// </summary>
		/// <param name="reviewids">ReviewId ID ¸®½ºÆ®  (ex ElecSim,Id1;ElecSim,Id2;ElecSim,Id3;...)</param>
		/// <param name="bInner">Å¸ÀÔÀÇ ¹Ý´ë ¿©ÀÌºÎ(true/false)</param>
		public virtual void Add2DViewCreateGapMeasureData(System.String reviewids, System.UInt16 bInner) 
		{
			// Both arguments are checked only for the control's presence. A null or empty
			// reviewids string is forwarded unchanged.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Add2DViewCreateGapMeasureData", AxHost.ActiveXInvokeKind.MethodInvoke);

			// reviewids is sent as one delimited string, not a collection, so callers must join
			// the IDs in the format the control expects before calling.
			this.ocx.Add2DViewCreateGapMeasureData(reviewids, bInner);
		}
		
		/// <summary>
		/// ÇöÀç DesignPositionÀ» ±âÁØÀ¸·Î ¿¬°á ÁöÁ¡Çã°ªÀ» ¸®½ºÆ®·Î ¸®ÅÏ ¹ÞÀ¸¸ç
		/// ¸®½ºÆ®´Â ¼¼¹ÌÄÝ·ÐÀ¸·Î ±¸ºÐµÇ¸ç ¿É¼ÇÄÝ·ÐÀ¸·Î °¡¸®µÈ´Ù. ÇöÀç´Â 
		/// ¿¬°á ÁöÁ¡ID¿Í ÇöÀç Target Á¢Ã¼¸¦ ¸®ÅÏ ÇÑ´Ù.
		/// (»õ·Î¿î ¼ö½Ä: DevSimTolID;Target;œ)
		/// </summary>
		/// <param name="x">Ã¢½Ã¹Ä·¹ÀÌ¼Ç¸®½ºÆ® CmtCSV Level</param>
		/// <param name="y">Ã¢½Ã¹Ä·¹ÀÌ¼Ç¸®½ºÆ® SectionCSV Section ID</param>
		/// <param name="z">UNDE</param>
		/// <returns>¿¬°á ÁöÁ¡Á¤º¸ ¹× target °ª "Ã¢½Ã Section1:GapOpen,øùÎÔÏÞÀ¨õJõÀ¨øùØä;Ã¢½Ã Section2:gap,øùØä÷û;Target"</returns>
		public virtual System.String GetMountSimulDesignPosDetail(System.Single x, System.Single y, System.Single z) 
		{
			// This guard makes the query fail loudly when the control is missing, instead of
			// returning an empty detail string.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetMountSimulDesignPosDetail", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The coordinates are Single, so any double values from callers lose precision at the
			// call site. The returned string is passed through without parsing.
			return this.ocx.GetMountSimulDesignPosDetail(x, y, z);
		}
		/// <summary>
		/// °É°³¿¡ Ã¢½Ã ÄÚµåµéÀÇ BasePosition°ªÀ¸·Î Select Çß´ø °ÍÀ» ÀÎÁö½ÃÄÑ¼­
		/// 2DViewÀÇ Select ¿¡ ¹Ý¿µÇÏ°í Select°ªÀÌ ±âÁØ¾øÀ¸´Ï Select°ªÀ» º¹¿øÇÒ ¼ö ÀÖµµ·Ï
		/// ¹öÆÛ¿¡ Á¤º¸¸¦ ³²±é´Ù.
		/// Simulation Target Pos ¿Í Design Pos¸¦ ÁöÁ¤ÀÚ¸¸ Set
		/// </summary>
		public virtual void Set2DViewSelectWithMeasurePointBasePosition() 
		{
			// This method takes no arguments and acts only on state held inside the control, so
			// the guard is its only local logic.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Set2DViewSelectWithMeasurePointBasePosition", AxHost.ActiveXInvokeKind.MethodInvoke);

			// Its effect depends on selection state already held in the control. Any ordering
			// rules with the matching Release call live there, not here.
			this.ocx.Set2DViewSelectWithMeasurePointBasePosition();
		}

		/// <summary>
		/// SectionCSV¿¡ Æ÷ÇÔµÇ¾îÀÖ´Â BasePosition µî·Ï ¸ðµ¨Á¤º¸¸¦ Minaret2DView ¿¡¼­
		/// Set2DViewSelectWithMeasurePointBasePosition()¸¦ ÅëÇÏ¿©
		/// Select ÇÏ¿´´ø °ÍÀ» ÇØÁ¦ÇÑ´Ù. 
		/// Simulation Target Pos ¿Í Design Pos¸¦ ÁöÁ¤ÀÚ¸¸ Release
		/// </summary>
		public virtual void Release2DViewSelectModelWithMeasurePointBasePosition() 
		{
			// This mirrors the Set call above. Calling it before the control exists throws instead
			// of doing nothing.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Release2DViewSelectModelWithMeasurePointBasePosition", AxHost.ActiveXInvokeKind.MethodInvoke);

			// It is forwarded without checking whether a matching Set was made first.
			this.ocx.Release2DViewSelectModelWithMeasurePointBasePosition();
		}
		/// <summary>
		/// reviewid ¸¦ ÅëÇÏ¿©°£¸·°ªÀ» ¸¸µé¾îÀÓ½ÃÁ¤º¸¸¦ >ÀüÃ¼¼±ÅÃ ½ÃÀÛ ¿À´Ï¾ðºóÄð¹®ÀÚ¿­À» ¸®ÅÏÇÑ´Ù.
		/// </summary>
		/// <param name="reviewids">´ë»ó ÇÒ ReviewId ID ÀÇ ¸®½ºÆ®.(ex ElecSim,Id1;ElecSim,Id2;ElecSim,Id3;...)</param>
		public virtual void Create2DViewMeasureGapDataByReview(System.Object reviewids) 
		{
			// Unlike Add2DViewCreateGapMeasureData, this takes System.Object. The argument is
			// handed to the control as a COM variant, so its runtime type must be one the control
			// accepts; nothing here converts or checks it.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Create2DViewMeasureGapDataByReview", AxHost.ActiveXInvokeKind.MethodInvoke);

			// A null reviewids is forwarded unchanged, as an empty variant.
			this.ocx.Create2DViewMeasureGapDataByReview(reviewids);
		}
		/// <summary>
		/// 2DViewÀÇ TextÇ¥Ç¿ ½Ã ÇÏºÎ¸¦ LineÀ¸·Î Ç¥Çö °áÁ¤.
		/// Ã¢½Ã¹Ä·¹ÀÌ¼Ç¸®½ºÆ® CmtCSV Level
		/// </summary>
		/// <param name="nID">ID Ã¢½Ã¹Ä·¹ÀÌ¼Ç¸®½ºÆ® SectionCSV Section ID</param>
		/// <param name="bEnable">üÅ©¿©ºÎ</param>
		public virtual void Set2DViewTextUnderLine(System.Int32 nID, System.UInt16 bEnable) 
		{
			// nID and bEnable are forwarded as they are. An unknown ID is not rejected here.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Set2DViewTextUnderLine", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The UInt16 flag follows the same 0-or-nonzero convention as the other setters in
			// this class.
			this.ocx.Set2DViewTextUnderLine(nID, bEnable);
		}
		/// <summary>
		/// 2DViewÀÇ TextÇ¥Ç¿ ½Ã ÇÏºÎ¸¦ LineÀ¸·Î Ç¥Çö ¿©ºÎ.
		/// </summary>
		/// <param name="nID">ID</param>
		/// <returns>Ã¼Å©¿©ºÎ</returns>
		public virtual System.UInt16 Get2DViewTextUnderLine(System.Int32 nID) 
		{
			// This guard runs before the lookup, so a missing control never reads as "not
			// underlined".
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Get2DViewTextUnderLine", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The value is returned unchanged for any nID, including IDs that were never set.
			return this.ocx.Get2DViewTextUnderLine(nID);
		}
		/// <summary>
		///  Dojang ±âÁØ¼± Height, Center Set Function
		/// </summary>
		/// <param name="roomID">Ã¢½Ã³óÀäCSV °Ë»öÈÄ ³óÀäID °¡ÀúÀÖ´Â °÷¿¡ Àç½ÇÇàÇÏ¸é ¸Å¹ø ´Ù¸¥°ª¿¡ ¼öÁ¤µÇ¹Ç·Î Ã¢½Ã¿¡¼­´Â È£ÃâÇÏ¸é ¾ÈµÊ</param>
		/// <param name="addRoomID">Ã¢½Ã³óÀäCSV °Ë»öÈÄ ³óÀäID °¡ÀúÀÖ´Â °÷¿¡ Àç½ÇÇàÇÏ¸é ¸Å¹ø ´Ù¸¥°ª¿¡ ¼öÁ¤µÇ¹Ç·Î Ã¢½Ã¿¡¼­´Â È£ÃâÇÏ¸é ¾ÈµÊ</param>
		/// <returns>¸¸µé¾îÁø DojangAnode ID</returns>
		public virtual System.Int32 CreateDojangAnodeAddRoom(System.Int32 roomID, System.Int32 addRoomID) 
		{
			// The creation call happens only after this guard, so nothing is created inside the
			// control when it is missing.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodeAddRoom", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The Int32 returned is the ID the control assigned. Calling again with the same rooms
			// is not deduplicated here, so any duplicate handling belongs to the control.
			return this.ocx.CreateDojangAnodeAddRoom(roomID, addRoomID);
		}
		/// <param name="roomID">Ã¢½Ã³óÀäCSV °Ë»öÈÄ ³óÀäID °¡ÀúÀÖ´Â °÷¿¡ Àç½ÇÇàÇÏ¸é ¸Å¹ø ´Ù¸¥°ª¿¡ ¼öÁ¤µÇ¹Ç·Î Ã¢½Ã¿¡¼­´Â È£ÃâÇÏ¸é ¾ÈµÊ</param>
		/// <param name="subRoomID">Ã¢½Ã³óÀäCSV °Ë»öÈÄ ³óÀäID °¡ÀúÀÖ´Â °÷¿¡ Àç½ÇÇàÇÏ¸é ¸Å¹ø ´Ù¸¥°ª¿¡ ¼öÁ¤µÇ¹Ç·Î Ã¢½Ã¿¡¼­´Â È£ÃâÇÏ¸é ¾ÈµÊ</param>
		/// <returns>¸¸µé¾îÁø DojangAnode ID</returns>
		public virtual System.Int32 CreateDojangAnodeSubRoom(System.Int32 roomID, System.Int32 subRoomID) 
		{
			// This is the same guard pattern as CreateDojangAnodeAddRoom.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodeSubRoom", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The returned ID comes straight from the control. This wrapper keeps no record of
			// created IDs.
			return this.ocx.CreateDojangAnodeSubRoom(roomID, subRoomID);
		}
		/// <summary>
		/// Room ÈêÆÃÀ» ÇÒ¼öÀÖ´ÂÁö ¿©ºÎ¸¦ È°¼ºÈ­ ½ÃÅ²´Ù. Manage Style ÀÏ¶§ÀÇ °æ¿ì¹Û¿¡ È¸ÇÇÇÒ¼ö ÀÖÀ¸¹Ç·Î ¡°Select When Manage¡± Style·Î ÇÑºñ¸¦ ÃÑ»ö
		/// </summary>
		/// <param name="bEnable">¼±ÅÃÈ°¼ºÈ­ ¿©ºÎ true / false</param>
		public virtual void SetDojangAnodeEnableRoomPick(System.UInt16 bEnable) 
		{
			// The flag is forwarded as a UInt16, with no check for 0 or 1.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDojangAnodeEnableRoomPick", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.SetDojangAnodeEnableRoomPick(bEnable);
		}
		/// <summary>
		/// Room ÈêÆÃÀ» ÇÒ¼öÀÖ´ÂÁö ¿©ºÎ¸¦ ¹ÝÈ¯ÇÑ´Ù.
		/// </summary>
		/// <returns>¼±ÅÃ¿©ºÎ true / false</returns>
		public virtual System.UInt16 GetDojangAnodeEnableRoomPick() 
		{
			// This throws rather than reporting "disabled" when the control is absent.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodeEnableRoomPick", AxHost.ActiveXInvokeKind.MethodInvoke);

			return this.ocx.GetDojangAnodeEnableRoomPick();
		}
		/// <summary>
		/// ¸¸¾à DB¿¡¹Ù¼³Ä¡µÇÀÖÁö ¾ÊÀº »óÅÂ¿¡¼­ °É°³¡Ê¸Í ½Ç¸®°Ü ³èÀ½.
		/// DB¿¡¹Ù¼³Ä¡µÇ¾îÀÖ´Â »óÅÂ¿¡¼­ ¾Æ·¡ÀÇ api¸¦ ÅëÇÏ¿©
		/// Length°ªÀ» ¸¸Á·ÀüÆò°¡ Çß´ø ¹®Á¦°¡ ÀÖ´Â °÷¿¡ ¹Ú½ÚÀ¸·Î ¸¸ µ¥ÀÌÅÍ »ÌÀ¸¸é µÉµí
		/// </summary>
		/// <param name="x">xÃà</param>
		/// <param name="y">yÃà</param>
		/// <param name="z">zÃà</param>
		public virtual void Set2DViewSelectObjMeasurePointByBasePosition(System.Single x, System.Single y, System.Single z) 
		{
			// Coordinates are Single and are forwarded without range checks.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Set2DViewSelectObjMeasurePointByBasePosition", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.Set2DViewSelectObjMeasurePointByBasePosition(x, y, z);
		}
		/// <summary>
		/// ÀÌÀü api¸¦ ÅëÇØ ¸¸µé¾îÁø µ¥ÀÌÅÍ¸¦ ¹Ý´àÇÏ´Â api
		/// ÇØ´ç api¸¦ ¼öÇàÇÏ¸é ÀÌÀü¿¡ À¯ÁöµÇ¾ú´ø »óÅÂ·Î »ý¼ººÇµÇÁö·Î µÉµí
		/// </summary>
		/// <returns>x;y;z</returns>
		public virtual System.String Get2DViewSelectObjMeasurePointByBasePosition() 
		{
			// The guard comes before the string is read.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Get2DViewSelectObjMeasurePointByBasePosition", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The result is a delimited string, not numbers. Callers must parse it themselves, and
			// parsing floats from it depends on the separator the control emits, not on the
			// current culture.
			return this.ocx.Get2DViewSelectObjMeasurePointByBasePosition();
		}
		/// <summary>
		/// ¼±ÅÃµÈ °´Ã¼¸¦ º¹»çÇÑ´Ù.
		/// Ã¢½Ã¸¶¿îÆ®-»ç¿ëÀÚ¸Å´ÏÀú À§ÀÓ¾ÆÀÏ·é½º-ÀÌµ¿-±â°èèàÃà_ÀÌµ¿_Ãà_x°æ¿ì2.bmpÂü°í
		/// </summary>
		public virtual void CopySelectedObjects() 
		{
			// This acts on the control's current selection. With nothing selected, the behaviour
			// is whatever the control does; it is not checked here.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("CopySelectedObjects", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.CopySelectedObjects();
		}

		/// <summary>
		/// ¸¶¿îÆ® ½Ã¹Ä ÀÌÈÄ ¸ðµ¨¸µ ¿øÇüÀÌ ±âÁØ¼±ÀÏ¶§ ºí¶ôÀ» ÇºÃß¾îµîÀåÈ½¼ö¸¦ ÄÝ¶óÀÌ´õ »ö¸®´çº¸¿©ÁÙÁö ¸»Áö¸¦ ¼³Á¤ÇÑ´Ù.
		/// DB¿¡ CurrentSimulID¿¡ ÇØ´çTransactionÀÇ Æ¯Á¤°ª(RealTransactionId)¸¸ ¼³Á¤ÇÏ±â¶§¹®¿¡
		/// Global·Î Current Design¿¡ Ã»ÁÖµÇ¾îÀÖÁö ¾Ê°í ¿øÇÏ´Â Transaction¿¡¸¸ Ã»ÁÖµÇ¾îÁø BaseSimpleModelÀ»
		/// ¸¸µéÀ¸±â¶§¹®¿¡ Global¿¡ ÀúÀåÇÏÁö ¾Ê°í MountSimul¸¦ ÃÊ±âÈ­ ÇÒµ¿¾È¸¸ ÀÌ¿ëÇÑ´Ù.
		/// </summary>
		/// <param name="bShow">Ç¥½Ã¿©ºÎ</param>
		public virtual void SetMountSimulSimpleModelBlockNumberShow(System.UInt16 bShow) 
		{
			// The same UInt16 flag convention applies as in the other Show setters.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetMountSimulSimpleModelBlockNumberShow", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.SetMountSimulSimpleModelBlockNumberShow(bShow);
		}
		
		/// <summary>
		/// ¸¶¿îÆ® ½Ã¹Ä ÀÌÈÄ ¸ðµ¨¸µ ¿øÇüÀÌ ±âÁØ¼±ÀÏ¶§ ºí¶ôÀ» ÇºÃß¾îµîÀåÈ½¼ö¸¦ ÄÝ¶óÀÌ´õ »ö¸®´çº¸¿©ÁÙÁö ¸»Áö¸¦ ¼³Á¤°ªÀ» º¸¿©ÁØ´Ù..
		/// </summary>
		/// <returns>Ç¥½Ã¿©ºÎ</returns>
		public virtual System.UInt16 GetMountSimulSimpleModelBlockNumberShow() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetMountSimulSimpleModelBlockNumberShow", AxHost.ActiveXInvokeKind.MethodInvoke);

			return this.ocx.GetMountSimulSimpleModelBlockNumberShow();
		}
		
		/// <summary>
		/// Height °ø½Ä¿¡ ÀÇÇÑ ¿áÃþ°ø°£ Snap ÇÇ½ºÀúÀ½¿©ºÎ.
		/// </summary>
		/// <param name="bEnable">»ç¿ëÇÏ´Â °æ¿ì true. ¸®ÅÏÇÏÁö ¾Ê´Â °æ¿ì false</param>
		public virtual void SetUseDojangAnodeHeightLimitSnap(System.UInt16 bEnable) 
		{
			// The enable flag and the limit value (SetDojangAnodeHeightLimitSnap) are separate
			// calls. Setting one does not set the other in this wrapper.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetUseDojangAnodeHeightLimitSnap", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.SetUseDojangAnodeHeightLimitSnap(bEnable);
		}
		/// <summary>
		/// ¿áÃþ°ø°£ ±âÁØ¼± °ø½Ä¿¡ height Snap–¸³ƒhºÕ»ˆß™
		/// </summary>
		/// <returns>»ç¿ëÇÏ´Â °æ¿ì true. ¸®ÅÏÇÏÁö ¾Ê´Â °æ¿ì false</returns>
		public virtual System.UInt16 GetUseDojangAnodeHeightLimitSnap() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetUseDojangAnodeHeightLimitSnap", AxHost.ActiveXInvokeKind.MethodInvoke);

			return this.ocx.GetUseDojangAnodeHeightLimitSnap();
		}
		/// <summary>
		/// Setting ÇØÁÙ°ª°ú height SnapºÞÃì ìêŽeæ÷
		/// </summary>
		/// <param name="heightLimit">Height Limit °ª (mm) </param>
		public virtual void SetDojangAnodeHeightLimitSnap(System.Single heightLimit) 
		{
			// The limit is a Single forwarded without checks. Zero or negative values reach the
			// control unchanged.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDojangAnodeHeightLimitSnap", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.SetDojangAnodeHeightLimitSnap(heightLimit);
		}
		/// <summary>
		///  °ø½Ä¿¡ end ³¹ˆŽß“
		/// </summary>
		/// <returns>height °ª (mm)</returns>
		public virtual System.Single GetDojangAnodeHeightLimitSnap() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodeHeightLimitSnap", AxHost.ActiveXInvokeKind.MethodInvoke);

			return this.ocx.GetDojangAnodeHeightLimitSnap();
		}
		/// <summary>
		///  Center Á¤·Ä±â´Éö•hº™¢ì
		/// </summary>
		/// <param name="bEnable">»ç¿ëÇÏ´Â °æ¿ì true. ¸®ÅÏÇÏÁö ¾Ê´Â °æ¿ì false</param>
		public virtual void SetUseDojangAnodeCenterSnap(System.UInt16 bEnable) 
		{
			// The center-snap enable flag is kept apart from its value, just as the height snap
			// is.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetUseDojangAnodeCenterSnap", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.SetUseDojangAnodeCenterSnap(bEnable);
		}
		/// <summary>
		///  Center Á¤·Ä±â´Éö•h«‹Á—
		/// </summary>
		/// <returns>»ç¿ëÇÏ´Â °æ¿ì true. ¸®ÅÏÇÏÁö ¾Ê´Â °æ¿ì false</returns>
		public virtual System.UInt16 GetUseDojangAnodeCenterSnap() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetUseDojangAnodeCenterSnap", AxHost.ActiveXInvokeKind.MethodInvoke);

			return this.ocx.GetUseDojangAnodeCenterSnap();
		}
		/// <summary>
		///  ½Ç¸®´Â ±âÁØ°íÁ¤µÇ´Â Á¤·Ä±â°£°ªÀ» ÀÔ·Â•hº™¢ì
		/// </summary>
		/// <param name="fCenter">±âÁØ°ªÀÌ µÉ Á¤·Ä±â°£°ª (mm) </param>
		public virtual void SetDojangAnodeCenterSnap(System.Single fCenter) 
		{
			// fCenter is forwarded without validation.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDojangAnodeCenterSnap", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.SetDojangAnodeCenterSnap(fCenter);
		}
		/// <summary>
		/// °É°³¡Ê¸Í ½Ç¸®°Ü´Á´ËƒÁ•X¬ˆXŸ” ¡ðŠÂ¢¸— £¼Ùø.
		/// </summary>
		public virtual void AddGeoDistanceXYAxisMeasure() 
		{
			// This takes no arguments and works on what the control currently has selected or
			// picked.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("AddGeoDistanceXYAxisMeasure", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.AddGeoDistanceXYAxisMeasure();
		}

		/// <summary>
		/// °É°³¡Ê¸Í ½Ç¸®°Ü´Á´ËƒÁ•X¬ˆXŸ” ¡»«ä¢¸— £¼Ùø.
		/// </summary>
		public virtual void AddGeoDistanceYZAxisMeasure() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("AddGeoDistanceYZAxisMeasure", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.AddGeoDistanceYZAxisMeasure();
		}

		/// <summary>
		/// This is the ZX counterpart of the XY and YZ measures above, with the same guard and a
		/// call that takes no arguments.
		/// </summary>
		public virtual void AddGeoDistanceZXAxisMeasure() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("AddGeoDistanceZXAxisMeasure", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.AddGeoDistanceZXAxisMeasure();
		}
		/// <summary>
		/// Each Boolean chooses one axis or plane measure. All six are forwarded independently, and
		/// passing all false is not rejected here.
		/// </summary>
		public virtual void AddGeoDistanceAxisMeasureCustom(System.Boolean bXAxis, System.Boolean bYAxis, System.Boolean bZAxis, System.Boolean bXYAxis, System.Boolean bYZAxis, System.Boolean bZXAxis) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("AddGeoDistanceAxisMeasureCustom", AxHost.ActiveXInvokeKind.MethodInvoke);

			// These are Booleans rather than the UInt16 flags used elsewhere, because this
			// member's interface signature declares them as Booleans.
			this.ocx.AddGeoDistanceAxisMeasureCustom(bXAxis, bYAxis, bZAxis, bXYAxis, bYZAxis, bZXAxis);
		}
		/// <summary>
		/// ‹[Ù³¡Ê”ÔïäÅá"Š`„³¨ˆ.ìèìØ„ªÏÂ•X Š`„¬™ìèŠ»àè»“¨áŒíXŸ“”Ì¨å.
		/// </summary>
		/// <param name="bBaseBlock">µ¥ÀÌÅÍ Áð·ù:ÅØ½ºÆ®¿¡¼­ÀÇ º°Ä¡ÀÇ ÀÇ¹Ì °è·®°ª | ±âÁØºí·°?</param>
		/// <param name="bDesignPoint">°ü°è:BaesePositionÀÇ »ç¿ë</param>
		/// <returns>BasePositionÀ» ±âÁØÀ¸·Î ¸¸µé¾îÁø ÆÐÅ°ÁöµéÀÇ ¸®½ºÆ® DeviceID;Target;°ª DeviceID;200;-13;</returns>
		public virtual System.String GetMountSimulStdTrgPosList(System.Boolean bBaseBlock, System.Boolean bDesignPoint) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetMountSimulStdTrgPosList", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The two flags choose which point list is returned. The string is passed through
			// unparsed.
			return this.ocx.GetMountSimulStdTrgPosList(bBaseBlock, bDesignPoint);
		}
		/// <summary>
		/// This stores its result inside the control. GetMountSimulDeviation reads it back, so it
		/// must run first with the same bBaseBlock for the read to reflect current data.
		/// </summary>
		public virtual void CalMountSimulDeviation(System.Boolean bBaseBlock) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("CalMountSimulDeviation", AxHost.ActiveXInvokeKind.MethodInvoke);

			// Nothing is returned here; the result is kept in the control.
			this.ocx.CalMountSimulDeviation(bBaseBlock);
		}
		/// <summary>
		/// This reads the value computed by CalMountSimulDeviation. If that was never called, the
		/// value returned is whatever the control holds.
		/// </summary>
		public virtual System.Single GetMountSimulDeviation(System.Boolean bBaseBlock) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetMountSimulDeviation", AxHost.ActiveXInvokeKind.MethodInvoke);

			// A Single comes back unchanged.
			return this.ocx.GetMountSimulDeviation(bBaseBlock);
		}
		/// <summary>
		/// Design Point¸¦ ÆÄÀÏ·Î ÀúÀåÇÏ´Â ºÎºÐÀÎ ¿ª½Ã»èÁ¦.
		/// </summary>
		/// <param name="fileName">ÆÄÀÏ Æ÷¸Ë: string¹®À»ÁÙ * ³í¹®</param>
		public virtual void LoadMountSimulStdDesignPt(System.String fileName) 
		{
			// The file name is forwarded as is. Existence, access and format errors are left to
			// the control, and any COM failure surfaces as an exception from this call.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("LoadMountSimulStdDesignPt", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.LoadMountSimulStdDesignPt(fileName);
		}
		/// <summary>
		/// Measure Point¸¦ ÆÄÀÏ·Î ÀúÀåÇÏ´Â ºÎºÐÀÎ ¿ª½Ã»èÁ¦.
		/// </summary>
		/// <param name="fileName">ÆÄÀÏ Æ÷¸Ë: string¹®À»ÁÙ * ³í¹®</param>
		public virtual void LoadMountSimulStdMeasurePt(System.String fileName) 
		{
			// This uses the same forwarding as the design-point loader; only the target member
			// differs.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("LoadMountSimulStdMeasurePt", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.LoadMountSimulStdMeasurePt(fileName);
		}
		/// <summary>
		/// Design Point¸¦ ÆÄÀÏ·Î ÀúÀåÇÏ´Â ºÎºÐÀÎ ¿ª½Ã»èÁ¦.
		/// </summary>
		/// <param name="fileName">ÆÄÀÏ Æ÷¸Ë: string¹®À»ÁÙ * ³í¹®</param>
		public virtual void LoadMountSimulTrgDesignPt(System.String fileName) 
		{
			// This is the Trg counterpart of LoadMountSimulStdDesignPt.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("LoadMountSimulTrgDesignPt", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.LoadMountSimulTrgDesignPt(fileName);
		}
		/// <summary>
		/// Measure Point¸¦ ÆÄÀÏ·Î ÀúÀåÇÏ´Â ºÎºÐÀÎ ¿ª½Ã»èÁ¦.
		/// </summary>
		/// <param name="fileName">ÆÄÀÏ Æ÷¸Ë: string¹®À»ÁÙ * ³í¹®</param>
		public virtual void LoadMountSimulTrgMeasurePt(System.String fileName) 
		{
			// This is the Trg counterpart of LoadMountSimulStdMeasurePt.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("LoadMountSimulTrgMeasurePt", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.LoadMountSimulTrgMeasurePt(fileName);
		}
		/// <summary>
		/// ÆÄÀÏÀ» ÅëÇÑ ´ë»óÁ¡ Ãßµµ Çû×Õ¿¡ ¼³Á¤Çß´ø °ÍÀ» ÇÑ¹ø¿¡ ¼öÇàÇÏ´Â api
		/// </summary>
		public virtual void CalMountSimulResult() 
		{
			// It computes from data already loaded in the control, so it depends on the Load calls
			// having run first.
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("CalMountSimulResult", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.CalMountSimulResult();
		}
		/// <summary>
		/// CalMountSimulResult() ÇÔ¼ö¸¦ ÅëÇØ ¹ÝÈ¯ÀÌ µÈ ±³Á¤À§Ä¡¸¦ ¹ÝÈ¯ÇÏ´Â ÇÔ¼ö.
		/// </summary>
		/// <returns>°è»ê µÈ ±³Á¤À§Ä¡ ex)"3600;RotX;57.3;RotY;4;RotZ;0;PosX;103.8;PosY;93"</returns>
		public virtual System.String GetMountSimulResult() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetMountSimulResult", AxHost.ActiveXInvokeKind.MethodInvoke);

			// This returns the string computed by CalMountSimulResult, e.g. "3600;RotX;57.3;...".
			// That sample alternates a label and a value after a leading field, so a caller can
			// split on ';' and pair the entries.
			return this.ocx.GetMountSimulResult();
		}
		/// <summary>
		/// bBaseBlock is forwarded as a Boolean. It acts on points loaded earlier through the Load
		/// calls.
		/// </summary>
		public virtual void FitMountSimulStdTrgDesignMeasurePt(System.Boolean bBaseBlock) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("FitMountSimulStdTrgDesignMeasurePt", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.FitMountSimulStdTrgDesignMeasurePt(bBaseBlock);
		}
		/// <summary>
		/// Ãßµµ¸¦ ³ôÀÌ±â À§ÇÑ DesignPointÀÇ ÇÏ³ªÀÇ ID¸¦ ÀÔ·Â ¹Þ°í,
		/// ÆÄÅ×¸¦ °è»ê ½ÃÄÑ Ãßµµ¸¦ ³ô¿© °áÈ«·ÎÁ÷¾øÀÌ Ý‚ƒöÌÌ»®°ú Ü¡»®ÀÇ °æ¿ì ÂüÁ¶»ç¿ëÀ½.
		/// Ãßµµ³ôÀÌ±â¸¦ ÅëÇØ Lineº° ÁÂÇ¥¿Í fitµÇ²² »ó´ëÁÂÇ¥¿¡¼­ Ãßµµ·Î¸¸ ¿òÁ÷ÀÏ¼ö ÀÖµµ·Ï Á¶Á¤.
		/// </summary>
		/// <param name="bBaseBlock">TRUEÀÌ¸é baseblock¿¡ ´ëÇÑ fitÀÌ °í, FalseÀÌ¸é ÈÆ·ÃÀåºñ¿¡ ´ëÇØ¼­ÀÌ´Ù.</param>
		/// <param name="id11">ÂüÁ¶Á¡ 1ÀÇ ¸ðµ¨Á¤º¸ future point ¸ðµ¨¸µ 1,2,3</param>
		/// <param name="id12">ÂüÁ¶Á¡ 1ÀÇ ¸ðµ¨Á¤º¸ future point ¸ðµ¨¸µ 1,2,3</param>
		/// <param name="id13">ÂüÁ¶Á¡ 1ÀÇ ¸ðµ¨Á¤º¸ future point ¸ðµ¨¸µ 1,2,3</param>
		/// <param name="id21">ÂüÁ¶Á¡ 2ÀÇ ¸ðµ¨Á¤º¸ ¹Ì·¡ ÂüÁ¶Á¡ °è»êÀÇ ±âÁØ»ìÁ¤ 1,2,3</param>
		/// <param name="id22">ÂüÁ¶Á¡ 2ÀÇ ¸ðµ¨Á¤º¸ ¹Ì·¡ ÂüÁ¶Á¡ °è»êÀÇ ±âÁØ»ìÁ¤ 1,2,3</param>
		/// <param name="id23">ÂüÁ¶Á¡ 2ÀÇ ¸ðµ¨Á¤º¸ ¹Ì·¡ ÂüÁ¶Á¡ °è»êÀÇ ±âÁØ»ìÁ¤ 1,2,3</param>
		public virtual void FitMountSimulStdTrgDesignMeasurePtByRefPos(System.Boolean bBaseBlock, System.Int32 id11, System.Int32 id12, System.Int32 id13, System.Int32 id21, System.Int32 id22, System.Int32 id23) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("FitMountSimulStdTrgDesignMeasurePtByRefPos", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The six IDs are forwarded in the fixed order id11..id13, then id21..id23. Swapping
			// the groups changes which points the control pairs.
			this.ocx.FitMountSimulStdTrgDesignMeasurePtByRefPos(bBaseBlock, id11, id12, id13, id21, id22, id23);
		}
		/// <summary>
		/// StdTrgAlignIDs_ ±×·ì¿¡ ÆÄÅ×°è»ê¿¡ »ç¿ëµÇ´Â ±×·ìÀ» Ãß°¡ÇÑ´Ù.
		/// </summary>
		/// <param name="szName">±×·ìÀÇ ÀÌ¸§ ¼³Á¤</param>
		/// <returns>Ãß°¡µÈ ±×·ìÀÇ ID</returns>
		public virtual System.Int32 AddMountSimulResultGroup(System.String szName) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("AddMountSimulResultGroup", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The returned ID identifies the group for the ByID and Delete calls. It is not the
			// index used by GetMountSimulResultGroupNameByIndex.
			return this.ocx.AddMountSimulResultGroup(szName);
		}
		/// <summary>
		/// ÇÒ´çµÈ ÀÎµ¦½º°¡ ÀÖ´Â ±×·ìÀ» »èÁ¦ÇÑ´Ù.
		/// </summary>
		/// <param name="nID">»èÁ¦ÇÏ·Á´Â ±×·ìÀÇ ÀÎµ¦½º</param>
		public virtual void DeleteMountSimulResultGroup(System.Int32 nID) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("DeleteMountSimulResultGroup", AxHost.ActiveXInvokeKind.MethodInvoke);

			// An unknown nID is forwarded without a check.
			this.ocx.DeleteMountSimulResultGroup(nID);
		}
		/// <summary>
		/// Á¸ÀçÇÏ´Â ±×·ìÀÇ °³¼ö¸¦ ¸®ÅÏÇÑ´Ù.
		/// </summary>
		/// <returns>±×·ìÀÇ °³¼ö</returns>
		public virtual System.Int32 GetMountSimulResultGroupNum() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetMountSimulResultGroupNum", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The count bounds the valid indexes for GetMountSimulResultGroupNameByIndex to
			// 0..count-1. For example, a count of 3 allows indexes 0, 1 and 2.
			return this.ocx.GetMountSimulResultGroupNum();
		}
		/// <summary>
		/// ÁöÁ¤ÇÑ Index¿¡ ÇØ´çµÇ´Â ±×·ìÀÇ ÀÌ¸§À» ¹ÝÈ¯ÇÑ´Ù.
		/// </summary>
		/// <param name="nIndex">Á¶ÀÛÇÏ·Á´Â ±×·ì ÀÌ¸§ÀÇ Index, 0ºÎÅÍ ½ÃÀÛÇÏ¸ç GetMountSimulResultGroupNum Um ÀÌÇÏÀÌ´Ù.</param>
		/// <returns>Index¿¡ ÇØ´çµÇ´Â ±×·ìÀÇ ÀÌ¸§</returns>
		public virtual System.String GetMountSimulResultGroupNameByIndex(System.Int32 nIndex) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetMountSimulResultGroupNameByIndex", AxHost.ActiveXInvokeKind.MethodInvoke);

			// An index is a position, not an ID. After a delete, positions can shift while IDs do
			// not.
			return this.ocx.GetMountSimulResultGroupNameByIndex(nIndex);
		}
		/// <summary>
		/// ÁöÁ¤ÇÑ °íÀ¯ ID¿¡ ÇØ´çµÇ´Â ±×·ìÀÇ ÀÌ¸§À» ¹ÝÈ¯ÇÑ´Ù.
		/// </summary>
		/// <param name="nID">ÀÌ¸§À» °¡Á®¿Ã ±×·ìÀÇ °íÀ¯ ID</param>
		/// <returns>IDsquare ÇØ´çµÇ´Â ±×·ìÀÇ ÀÌ¸§</returns>
		public virtual System.String GetMountSimulResultGroupNameByID(System.Int32 nID) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetMountSimulResultGroupNameByID", AxHost.ActiveXInvokeKind.MethodInvoke);

			// This looks a name up by the ID that AddMountSimulResultGroup returned.
			return this.ocx.GetMountSimulResultGroupNameByID(nID);
		}
		/// <summary>
		/// °è»êÀÌ ÇÊ¿ä ÇÒ °æ¿ì »ç¿ë
		/// </summary>
		/// <param name="nID">¸¶¿îÆ® ½Ã¹Ä Ã³¸®µÈ ÆÄÅ°ÁöÀÇ ¸¶¿îÆ® ±×·ìÀÇ Index</param>
		public virtual void SelectMountSimulResultGroup(System.Int32 nID) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("SelectMountSimulResultGroup", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.SelectMountSimulResultGroup(nID);
		}
		/// <summary>
		/// ½Ç¸®¸¯¸ñºÐÀÇ Axis Plane Á¤·Ä ±â´É.
		/// </summary>
		/// <param name="id1">·¹ÆÛ·±½º ID</param>
		/// <param name="id2">·¹ÆÛ·±½º ID</param>
		/// <param name="id3">·¹ÆÛ·±½º ID</param>
		/// <param name="axisIdx">ÃàÁ¤·Ä</param>
		public virtual void MountSimulStdTrgAlign_AxisPlane(System.Int32 id1, System.Int32 id2, System.Int32 id3, System.Int32 axisIdx) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_AxisPlane", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The three IDs and axisIdx are forwarded without checks for duplicates or range.
			this.ocx.MountSimulStdTrgAlign_AxisPlane(id1, id2, id3, axisIdx);
		}
		/// <summary>
		/// ½Ç¸®¸¯¸ñºÐÀÇ 3Á¡Á¤·Ä ±â´É: 3Á¡Á¤·ÄÀ» ÅëÇÔ.
		/// </summary>
		/// <param name="id11">¸ðµ¨Á¤º¸ ÂüÁ¶Á¡ 1</param>
		/// <param name="id12">¸ðµ¨Á¤º¸ ÂüÁ¶Á¡ 2</param>
		/// <param name="id13">¸ðµ¨Á¤º¸ ÂüÁ¶Á¡ 3</param>
		/// <param name="id21">¹Ì·¡ ÂüÁ¶Á¡ °è»êÀÇ ±âÁØ 1</param>
		/// <param name="id22">¹Ì·¡ ÂüÁ¶Á¡ °è»êÀÇ ±âÁØ 2</param>
		/// <param name="id23">¹Ì·¡ ÂüÁ¶Á¡ °è»êÀÇ ±âÁØ 3</param>
		/// <param name="pointNum">pointNumÀº pcbµÑ·¹Á× Á¤·Ä¿Í device 3Á¡Á¤·Ä¿¡ ¾²ÀÌ´Â Point ¼öÀÌ´Ù. 3ÀÌ¸é deviceÅßÀÇ 3Á¡ Á¤·Ä</param>
		public virtual void MountSimulStdTrgAlign_3Pt(System.Int32 id11, System.Int32 id12, System.Int32 id13, System.Int32 id21, System.Int32 id22, System.Int32 id23, System.UInt16 pointNum) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_3Pt", AxHost.ActiveXInvokeKind.MethodInvoke);

			// pointNum is a UInt16. It is passed through with the six IDs unchanged.
			this.ocx.MountSimulStdTrgAlign_3Pt(id11, id12, id13, id21, id22, id23, pointNum);
		}
		/// <summary>
		/// ½Ç¸®¸¯¸ñºÐÀÇ Á¤·Ä ±â´É: ÆÄÅ×À» È¸ÀüÀÌµ¿½ÃÅ´.
		/// </summary>
		/// <param name="id1">°¢ µµ ± ÃàÀº ±âÁØÃàÀ¸·Î ³ÐÈù·çµÈ´Ù.</param>
		/// <param name="id2">°¢ µµ ± ÃàÀº ±âÁØÃàÀ¸·Î ³ÐÈù·çµÈ´Ù.</param>
		/// <param name="fAngle">°¢µµ</param>
		public virtual void MountSimulStdTrgAlign_Rotate(System.Int32 id1, System.Int32 id2, System.Single fAngle) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_Rotate", AxHost.ActiveXInvokeKind.MethodInvoke);

			// fAngle is forwarded as is. Its unit is whatever the control expects.
			this.ocx.MountSimulStdTrgAlign_Rotate(id1, id2, fAngle);
		}
		/// <summary>
		/// ½Ç¸®¸¯¸ñºÐÀÇ Á¤·Ä ±â´É: ÆÄÅ×À» XYZÀ¸·Î Æò¸é ÀÌµ¿½ÃÅ´.
		/// </summary>
		/// <param name="x">xÅÂ¿ùÁÙ</param>
		/// <param name="y">yÅÂÁÙ</param>
		/// <param name="z">zÅ¿ùÁÙ</param>
		public virtual void MountSimulStdTrgAlign_Translate(System.Single x, System.Single y, System.Single z) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_Translate", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.MountSimulStdTrgAlign_Translate(x, y, z);
		}
		/// <summary>
		/// ÃàÁ¤·ÄÇÏ°í °æ°èÁö¿ª(Tol)ÀÇ ÃÖ¼Ò°ª À§Ä¡·Î ¿òÁ÷ÀÌ´Â ±â´É.
		/// </summary>
		/// <param name="axisIdx">Àý´ë°ª ÃÖ¼ÒÅ¸ºÐÀ» ¿òÁ÷ÀÌ°í ÀÚ ÇÏ´Â ÃàÀÇ ÀÎµ¦½º: x:0, y:1, z:2</param>
		public virtual void MountSimulStdTrgAlign_TolMinAxis(System.Int32 axisIdx) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_TolMinAxis", AxHost.ActiveXInvokeKind.MethodInvoke);

			// axisIdx is expected to be 0, 1 or 2 for x, y and z, but this wrapper does not
			// enforce that range.
			this.ocx.MountSimulStdTrgAlign_TolMinAxis(axisIdx);
		}
		/// <summary>
		///  ½Ç¸®´Â ±âÁØ°íÁ¤±â´É ÇÔ¼ö¸¦ Ãß°¡ÇÔ   ±×·ì ÀüÃ¼¸¦ ±âÁØ°íÁ¤±â´É ÇÔ¼ö¸¦ Ãß°¡ÇÔ   ±âÁØ°íÁ¤ÀÌ ¾ø´Â°ÍÀÌ Ç®¾îÁöµÇ ¹Ì·¡ fitÀ¸·Î ¿òÁ÷ÀÌ°ÔµÇ´Â°ÍÀÌ
		/// Ç®¶÷ 
		/// </summary>
		/// <param name="bBaseBlock1">ÇöÀçTrg¿¡¼­ ¿òÁ÷ÀÌ´Â °´Ã¼°¡ ³¡³ª°í ±×³É ÀÚ±âÀÚ½ÅÀÌ ¿òÁ÷ÀÎ´Ù.</param>
		/// <param name="reviewGroupID1">ÆÐÅ°Áö ±×·ì ¾ÆÀÌµð Ãß°¡ÇÔ   ÇöÀçÅ¸°ÙÀÌ reviewÇÏ´Â 1¹ø ±×·ì¿¡ ÇØ´çÇÏ´Â ±×·ìID¸¸ Á¤º¸¸Ç¸¸µê</param>
		/// <param name="bBaseBlock2">±×·ü¿¡¼­º¸¸é Æ¯Á¤Àå¼Ò¸¦ addÇÑ ¸ðµ¨ÀÌ Á¤ÇØÁø´Ù. ¶§¹®¿¡ ÀÌºÎºÐÀº falseÀÌ´Ù.</param>
		/// <param name="reviewGroupID2">ÆÐÅ°Áö ±×·ì ¾ÆÀÌµð Ãß°¡ÇÔ   ÇöÀçTrgÀÌ reviewÇÏ´Â ±×·ìÀÇ ±×·ìID¸¸ Á¤º¸¸Ç¸¸µê</param>
		public virtual void MountSimulStdTrgAlignSimul_FitGroup(System.Boolean bBaseBlock1, System.Int32 reviewGroupID1, System.Boolean bBaseBlock2, System.Int32 reviewGroupID2) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_FitGroup", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The arguments are forwarded in pairs: a flag followed by its group ID.
			this.ocx.MountSimulStdTrgAlignSimul_FitGroup(bBaseBlock1, reviewGroupID1, bBaseBlock2, reviewGroupID2);
		}
		/// <summary>
		/// ³ôÀÌ°áÇÕÇÏ´Â±â´É.
		/// </summary>
		/// <param name="id11">ÁÂÇ¥Á¤º¸ÂüÁ¶Á¡1</param>
		/// <param name="id12">ÁÂÇ¥Á¤º¸ÂüÁ¶Á¡2</param>
		/// <param name="id13">ÁÂÇ¥Á¤º¸ÂüÁ¶Á¡3</param>
		/// <param name="id21">°á°ú¿¡¼­ÂüÁ¶ÇÏ·Á´Â°÷Á¤º¸</param>
		/// <param name="id22">°á°ú¿¡¼­ÂüÁ¶ÇÏ·Á´Â°÷Á¤º¸</param>
		/// <param name="id23">°á°ú¿¡¼­ÂüÁ¶ÇÏ·Á´Â°÷Á¤º¸</param>
		public virtual void MountSimulStdTrgAlignSimul_FitLevel(System.Int32 id11, System.Int32 id12, System.Int32 id13, System.Int32 id21, System.Int32 id22, System.Int32 id23) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_FitLevel", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.MountSimulStdTrgAlignSimul_FitLevel(id11, id12, id13, id21, id22, id23);
		}
		/// <summary>
		/// ÁßÁ¡Á¤·ÄÇÏ´Â±â´É.
		/// </summary>
		/// <param name="id11">ÁÂÇ¥Á¤º¸ÂüÁ¶Á¡1</param>
		/// <param name="id12">ÁÂÇ¥Á¤º¸ÂüÁ¶Á¡2</param>
		/// <param name="id21">°á°ú¿¡¼­ÂüÁ¶ÇÏ·Á´Â°÷Á¤º¸1</param>
		/// <param name="id22">°á°ú¿¡¼­ÂüÁ¶ÇÏ·Á´Â°÷Á¤º¸2</param>
		public virtual void MountSimulStdTrgAlignSimul_FitCenterLine(System.Int32 id11, System.Int32 id12, System.Int32 id21, System.Int32 id22) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_FitCenterLine", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.MountSimulStdTrgAlignSimul_FitCenterLine(id11, id12, id21, id22);
		}
		/// <summary>
		/// Gap¸ÂÃâ±â´É
		/// ¾ÈÀÏÀÌ¸é Range¸¦ x,y,z·Î ±¸ºÐÇØ¼­ ÀÔ·Â¹ÞÀ¸³ª¿ä?
		/// </summary>
		/// <param name="axisIdx">index of matched axis</param>
		/// <param name="gapRange">x,y,z¶©³Ä¶§¹®?</param>
		public virtual void MountSimulStdTrgAlignSimul_FitGap(System.Int32 axisIdx, System.Single gapRange) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_FitGap", AxHost.ActiveXInvokeKind.MethodInvoke);

			// gapRange is a single Single applied along axisIdx.
			this.ocx.MountSimulStdTrgAlignSimul_FitGap(axisIdx, gapRange);
		}
		/// <summary>
		/// NudgeÀÇ ÀÌµ¿°Å¸® ÃÊ±â°ªÀ» ¼³Á¤ÇÏ´Â ±â´É (mm ´ÜÀ§ ÀÔ·Â°¡´É, default 5mm, secnend)
		/// </summary>
		/// <param name="fDist">ÀÌµ¿°Å¸®ÀÇ °ª(ÆÞ¼¾Æ® ´ÜÀ§ÀÌ¹Ç·Î 0.1°ªÀÌ¸é 0.1mm ÀÓ)</param>
		public virtual void MountSimulStdTrgAlignSimul_SetMoveStepValue(System.Single fDist) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_SetMoveStepValue", AxHost.ActiveXInvokeKind.MethodInvoke);

			// This sets the step used by later Translate calls. It is forwarded without checks.
			this.ocx.MountSimulStdTrgAlignSimul_SetMoveStepValue(fDist);
		}
		/// <summary>
		/// ÀÌµ¿°Å¸® °ª »ı¼º
		/// </summary>
		/// <returns>MmÀÇ ÀÌµ¿°Å¸® °ª</returns>
		public virtual System.Single MountSimulStdTrgAlignSimul_GetMoveStepValue() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_GetMoveStepValue", AxHost.ActiveXInvokeKind.MethodInvoke);

			return this.ocx.MountSimulStdTrgAlignSimul_GetMoveStepValue();
		}
		/// <summary>
		/// NudgeÀÇ È¸Àü°¢µµ ÃÊ±â°ªÀ» ¼³Á¤ÇÏ´Â ±â´É (degree ´ÜÀ§´Â Setting return)
		/// 1/10000 °´Ã¼°¡ ÀÖ¾úÀ½¢¼ x,y
		/// </summary>
		/// <param name="fAngleStep">ÀÌµ¿°Å¸®ÀÇ °ª(ÆÞ¼¾Æ® ´ÜÀ§ÀÌ¹Ç·Î 0.1°ªÀÌ¸é 0.1mm ÀÓ)</param>
		public virtual void MountSimulStdTrgAlignSimul_SetAngleStepValue(System.Single fAngleStep) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_SetAngleStepValue", AxHost.ActiveXInvokeKind.MethodInvoke);

			// This sets the step used by later Rotate calls.
			this.ocx.MountSimulStdTrgAlignSimul_SetAngleStepValue(fAngleStep);
		}
		/// <summary>
		/// ÀÌµ¿°Å¸® °ª »ı¼º
		/// </summary>
		/// <returns>ÀÌµ¿°Å¸® °ª</returns>
		public virtual System.Single MountSimulStdTrgAlignSimul_GetAngleStepValue() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_GetAngleStepValue", AxHost.ActiveXInvokeKind.MethodInvoke);

			return this.ocx.MountSimulStdTrgAlignSimul_GetAngleStepValue();
		}
		/// <summary>
		/// ½Ç¸®´Â ±âÁØ°íÁ¤±â´É Á¤·Ä ±â´ÉÀÌ°í dirIndex´Â Translate¹æÇâÁ¤º¸ µé¾î¿È¸é¼­ Translate¼öÇà
		/// ÇöÀç TrgÀÇ ÆÇ(simBaseBlock)À» ±âÁØÀ¸·Î ÇÏ°í ÃÖÃÊ¿¡ fix°¡ Ç®¾îÀÖ¾î¾ßÇÔ
		/// </summary>
		/// <param name="dirIndex">¹æÇâÀÎµ¦½º(0~5)</param>
		public virtual void MountSimulStdTrgAlignSimul_Translate(System.Int32 dirIndex) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_Translate", AxHost.ActiveXInvokeKind.MethodInvoke);

			// dirIndex is forwarded without a range check. The move size comes from the step set
			// by MountSimulStdTrgAlignSimul_SetMoveStepValue.
			this.ocx.MountSimulStdTrgAlignSimul_Translate(dirIndex);
		}
		/// <summary>
		///  ½Ç¸®´Â ±âÁØ°íÁ¤±â´É Á¤·Ä ±â´ÉÀÌ°í dirIndex´Â Translate¹æÇâÁ¤º¸ µé¾î¿È¸é¼­ Translate¼öÇà
		///  ÇöÀç TrgÀÇ ÆÇ(simBaseBlock)À» ±âÁØÀ¸·Î ÇÏ°í ÃÖÃÊ¿¡ fix°¡ Ç®¾îÀÖ¾î¾ßÇÔ
		/// </summary>
		/// <param name="axisRotateIndex">0: x Ãà ±âÁØ È¸Àü. right-handed x·Î È¸Àü. 1: y Ãà ±âÁØ È¸Àü. 2: z Ãà ±âÁØ È¸Àü</param>
		public virtual void MountSimulStdTrgAlignSimul_Rotate(System.Int32 axisRotateIndex) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_Rotate", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The rotation size comes from the angle step set earlier. axisRotateIndex is not
			// range-checked here.
			this.ocx.MountSimulStdTrgAlignSimul_Rotate(axisRotateIndex);
		}
		/// <summary>
		/// FixÇÏÀÚ´Â Á¡ ÀÎµ¦½º¸¦ ÀÔ·Â¹Þ°í fixÇÏ´Â ÇÔ¼ö
		/// </summary>
		/// <param name="nID">DeviceThresholdID</param>
		public virtual void MountSimulStdTrgAlignSimul_FixPos(System.Int32 nID) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_FixPos", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.MountSimulStdTrgAlignSimul_FixPos(nID);
		}
		/// <summary>
		/// FixÇÑ´Ù DeviceÀÇ Point 1,2 ( Line)
		/// </summary>
		/// <param name="id1">°¢ Á¡ÀÇ DeviceThresholdID. Á¡ 1,2 ( Line)
		/// Simul Ãß°¡ÇÔ </param>
		/// <param name="id2">°¢ Á¡ÀÇ DeviceThresholdID. Á¡ 1,2 ( Line)
		/// Simul Ãß°¡ÇÔ </param>
		public virtual void MountSimulStdTrgAlignSimul_FixLine(System.Int32 id1, System.Int32 id2) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_FixLine", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.MountSimulStdTrgAlignSimul_FixLine(id1, id2);
		}
		/// <summary>
		/// FixÇÏÀÚ´Â µð¹ÙÀÌ½ºÀÇ Point ID 3°³ ÀÔ·ÂÇØ¼­ ÆòÆÇ·»Áö¸¦ °íÁ¤½ÃÅ´
		/// Ãß°¡ÇÔ: Simul Ãß°¡ÇÔ
		/// </summary>
		/// <param name="id1">µð¹ÙÀÌ½ºÀÇ Point ID 3°³ ÀÔ·ÂÇØ¼­ ÆòÆÇ·»Áö¸¦ °íÁ¤½ÃÅ´
		/// Ãß°¡ÇÔ: Simul Ãß°¡ÇÔ
		/// </param>
		/// <param name="id2">µð¹ÙÀÌ½ºÀÇ Point ID 3°³ ÀÔ·ÂÇØ¼­ ÆòÆÇ·»Áö¸¦ °íÁ¤½ÃÅ´
		/// Ãß°¡ÇÔ: Simul Ãß°¡ÇÔ
		/// </param>
		/// <param name="id3">µð¹ÙÀÌ½ºÀÇ Point ID 3°³ ÀÔ·ÂÇØ¼­ ÆòÆÇ·»Áö¸¦ °íÁ¤½ÃÅ´
		/// Ãß°¡ÇÔ: Simul Ãß°¡ÇÔ
		/// </param>
		public virtual void MountSimulStdTrgAlignSimul_FixPlane(System.Int32 id1, System.Int32 id2, System.Int32 id3) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_FixPlane", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.MountSimulStdTrgAlignSimul_FixPlane(id1, id2, id3);
		}
		/// <summary>
		/// ÆíÇÔµéÀÇ FixState ¸¦ ClearÇÏ´Â ÇÔ¼ö
		/// Simul Ãß°¡ÇÔ
		/// </summary>
		public virtual void MountSimulStdTrgAlignSimul_ReleaseFixState() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_ReleaseFixState", AxHost.ActiveXInvokeKind.MethodInvoke);

			// This clears fixes made by the FixPos, FixLine and FixPlane calls above.
			this.ocx.MountSimulStdTrgAlignSimul_ReleaseFixState();
		}
		/// <summary>
		/// Æ¯Á¤Ãàº° °æ°èÁö¿ª°ÆÁ¡°íÁ¤ Ãà¿ª¯á
		/// </summary>
		/// <param name="axisIdx">x:0, y:1, z:2</param>
		public virtual void MountSimulStdTrgAlign_ShowTolAxisValue(System.Int32 axisIdx) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_ShowTolAxisValue", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.MountSimulStdTrgAlign_ShowTolAxisValue(axisIdx);
		}
		/// <summary>
		/// °¢ Ãàº° ÃÖ¼Ò°ªÀÇ °æ°èÁö¿ª Á¤º¸À» Ç¥½ÃÇÑ´Ù.
		/// </summary>
		public virtual void MountSimulStdTrgAlign_ShowTolAllAxisValue() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_ShowTolAllAxisValue", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.MountSimulStdTrgAlign_ShowTolAllAxisValue();
		}
		/// <summary>
		/// ÀýÃ·óÀù¼±(3°³)ÀÇ °æ°èÁö¿ªÀ» ÁÁÇü»ó ¸í¸ªå¤º¸¸¦
		/// </summary>
		public virtual void MountSimulStdTrgAlign_ShowTolArrowValue() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_ShowTolArrowValue", AxHost.ActiveXInvokeKind.MethodInvoke);

			this.ocx.MountSimulStdTrgAlign_ShowTolArrowValue();
		}
		/// <summary>
		/// ¸¶¿îÆ® ½Ã¹Ä ¸ðµåµ¥¸é ÀÌµ¿ sectionÀ» Å¬¸¯ÇØÀÏ¶§ µµ¾îÂÊÀÌ µ¤¾îÁöµîÀÌ(¿øÁ¡¸ðµû°¡ ¸Ö¾î÷½¼ö·Ï¡ñ)¸ÊÀÌµ¿ÇÑºÐÀÇ º¸·Ï±â ¡Èñ³ñ¯³î¾î.
		/// </summary>
		/// <param name="bEnable">true / false</param>
		public virtual void SetMountSimulMode(System.Boolean bEnable) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetMountSimulMode", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The mode flag is a Boolean here, unlike the UInt16 flags used elsewhere, because
			// that is how this member's interface signature declares it.
			this.ocx.SetMountSimulMode(bEnable);
		}
		/// <summary>
		///  ·¼«ì3D¹æÇâ¡¾É˜Ó¡¸Ö¬l·¼«ì3D¿¡¼­ µî·ÏµÈ ±âÁØCoord Á¤º¸¸¦ 
		///  İ¸İªÈñ ¸Ö·Äô¼ë½ èìììÀÛÀý·£½ôÛö¿Í ¸Ö·Äô¼ë½ èìììÃà¹æÇâ±æÀÌÅ×½ºÆ® ¯è ÇÊ¿äÇÏ´Ù..
		/// </summary>
		/// <param name="vXAxisX">Àý¶Ù½Ã ºÎÊý´ÜÀ§´É ¯¼ÁØ. »ç¿ëÆ¯ÁßÀýê¤¬ˆ°ú »öÊØÀÎí‚</param>
		/// <param name="vXAxisY">Àý¶Ù½Ã ºÎÊý´ÜÀ§´É ¯¼ÁØ. »ç¿ëÆ¯ÁßÀýê¤¬ˆ°ú »öÊØÀÎí‚</param>
		/// <param name="vXAxisZ">Àý¶Ù½Ã ºÎÊý´ÜÀ§´É ¯¼ÁØ. »ç¿ëÆ¯ÁßÀýê¤¬ˆ°ú »öÊØÀÎí‚</param>
		/// <param name="vYAxisX">Àý¶Ù½Ã ºÎÊý´ÜÀ§´É ¯¼ÁØ. »ç¿ëÆ¯ÁßÀýê¤¬ˆ°ú »öÊØÀÎí‚</param>
		/// <param name="vYAxisY">Àý¶Ù½Ã ºÎÊý´ÜÀ§´É ¯¼ÁØ. »ç¿ëÆ¯ÁßÀýê¤¬ˆ°ú »öÊØÀÎí‚</param>
		/// <param name="vYAxisZ">Àý¶Ù½Ã ºÎÊý´ÜÀ§´É ¯¼ÁØ. »ç¿ëÆ¯ÁßÀýê¤¬ˆ°ú »öÊØÀÎí‚</param>
		/// <param name="vPosX">Àý¶Ù½Ã mm ´ÜÀ§·Î °é¾î¿È</param>
		/// <param name="vPosY">Àý¶Ù½Ã mm ´ÜÀ§·Î °é¾î¿È</param>
		/// <param name="vPosZ">Àý¶Ù½Ã mm ´ÜÀ§·Î °é¾î¿È</param>
		/// <param name="szTitle">Àý¶Ù½Ã mm ´ÜÀ§·Î °é¾î¿È</param>
		/// <returns>»ý¼ºµÈ ±âÁØÀÇ Index</returns>
		public virtual System.Int32 CreateRefAxis(System.Single vXAxisX, System.Single vXAxisY, System.Single vXAxisZ, System.Single vYAxisX, System.Single vYAxisY, System.Single vYAxisZ, System.Single vPosX, System.Single vPosY, System.Single vPosZ, System.String szTitle) 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateRefAxis", AxHost.ActiveXInvokeKind.MethodInvoke);

			// The two axis vectors and the origin are forwarded as given. Nothing here normalises
			// them or checks that they are perpendicular. The returned index identifies the new
			// axis.
			return this.ocx.CreateRefAxis(vXAxisX, vXAxisY, vXAxisZ, vYAxisX, vYAxisY, vYAxisZ, vPosX, vPosY, vPosZ, szTitle);
		}
		/// <summary>
		/// Æ¯Á¤3Á¡À» ¹öÆÛ·Î ¹Þ¾Æ¼­ ÁÂÇ¥·Î »ý¼º0,0,0 X,YÃàPlaneÀ§Ä¡»ý¼º   ÀÌÈÄ Create3PointAxis°¡ »ý¼ºÇÏ¸é¼­ ÃÔÀÙÆ°Á¦°ø
		/// </summary>
		public virtual void Create3PointAxis() 
		{
			if (this.ocx == null)
				throw new AxHost.InvalidActiveXStateException("Create3PointAxis", AxHost.ActiveXInvokeKind.MethodInvoke);

			// This takes no arguments and builds the axis from points already held in the control.
			this.ocx.Create3PointAxis();
		}
	}
}
