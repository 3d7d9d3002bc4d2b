namespace RalsaDex
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;

	#region TableAMNKaSTraBA

	/// <summary>
	/// TableAMNKaSTraBA Table Object
	/// </summary>
	public partial class TableAMNKaSTraBA : ISqlTable
	{
		#region Fields/Einträge

		private const string format_Rok= "N#########";
		private const string format_Miesiac= "N#########";
		private const string format_KRST= "N#########";
		private const string format_DSP= "XXXX";
		private const string format_SyRodzWNP= "XXXXXX";
		private const string format_NrInw= "XXXXXXXXXX";
		private const string format_Nazwa= "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_SyZak= "N#########";
		private const string format_SyStan= "N#########";
		private const string format_SyMod= "N#########";
		private const string format_LiczUmAm= "XX";
		private const string format_RachBilPod= "X";
		private const string format_MetodaBil= "XX";
		private const string format_MetodaPod= "XX";
		private const string format_StopaUstBil= "XXXXX";
		private const string format_StopaUstPod= "XXXXX";
		private const string format_StopaBil= "N###.##";
		private const string format_StopaPod= "N###.##";
		private const string format_WspPodwBil= "N##.##";
		private const string format_WspPodwPod= "N##.##";
		/// <summary>
		/// This is the only numeric format with 4 decimals; the others have 2 decimals or none.
		/// </summary>
		private const string format_WspSkupNskup= "N#.####";
		private const string format_BlokadaBil= "XXXXX";
		private const string format_BlokadaPod= "XXXXX";
		private const string format_Sezon= "XXXXX";
		private const string format_OdpisBil= "N#########.##";
		private const string format_OdpisPod= "N#########.##";
		private const string format_WPBORR= "N#########.##";
		private const string format_WPPrzychRR= "N#########.##";
		private const string format_WPRozOgRR= "N#########.##";
		private const string format_WPRozCzRR= "N#########.##";
		private const string format_WPBrutto= "N#########.##";
		private const string format_UmBORR= "N#########.##";
		private const string format_UmPrzychRR= "N#########.##";
		private const string format_UmRozOgRR= "N#########.##";
		private const string format_UmRozCzRR= "N#########.##";
		private const string format_UmBiezRR= "N#########.##";
		private const string format_UmKorRR= "N#########.##";
		private const string format_UmNarast= "N#########.##";
		private const string format_WPBOMM= "N#########.##";
		private const string format_WPPrzychMM= "N#########.##";
		private const string format_WPRozOgMM= "N#########.##";
		private const string format_WPRozCzMM= "N#########.##";
		private const string format_UmBOMM= "N#########.##";
		private const string format_UmPrzychMM= "N#########.##";
		private const string format_UmRozOgMM= "N#########.##";
		private const string format_UmRozCzMM= "N#########.##";
		private const string format_UmBiezMM= "N#########.##";
		private const string format_UmKorMM= "N#########.##";
		private const string format_AmBilBORR= "N#########.##";
		private const string format_AmBilBiezRR= "N#########.##";
		private const string format_AmBilKorRR= "N#########.##";
		private const string format_AmBilRozCzRR= "N#########.##";
		private const string format_AmPodBORR= "N#########.##";
		private const string format_AmPodBiezRR= "N#########.##";
		private const string format_AmPodKorRR= "N#########.##";
		private const string format_AmPodRozCzRR= "N#########.##";
		private const string format_AmBilBOMM= "N#########.##";
		private const string format_AmBilBiezMM= "N#########.##";
		private const string format_AmBilKorMM= "N#########.##";
		private const string format_AmBilRozCzMM= "N#########.##";
		private const string format_AmPodBOMM= "N#########.##";
		private const string format_AmPodBiezMM= "N#########.##";
		private const string format_AmPodKorMM= "N#########.##";
		private const string format_AmPodRozCzMM= "N#########.##";
		private const string format_AmNKUPRR= "N#########.##";
		private const string format_AmNKUPMM= "N#########.##";
		private const string format_AmBilNarast= "N#########.##";
		private const string format_AmPodNarast= "N#########.##";
		private const string format_DotacNKUPNarast= "N#########.##";
		private const string format_DotacNKUPRR= "N#########.##";
		private const string format_DotacNKUPMM= "N#########.##";
		private const string format_DotacNRozCzRR= "N#########.##";
		private const string format_DotacNRozCzMM= "N#########.##";
		private const string format_UlgaInwNarast= "N#########.##";
		private const string format_UlgaInwRR= "N#########.##";
		private const string format_UlgaInwMM= "N#########.##";
		private const string format_UlgaInwRozCzRR= "N#########.##";
		private const string format_UlgaInwRozCzMM= "N#########.##";
		private const string format_SyRoMaj= "XXXXXX";
		private const string format_SyGrRoMaj= "XXXXXX";
		private const string format_SyGoWy= "XXXXXX";
		private const string format_SyRodzDz= "XXXXXX";
		private const string format_SumaIloCzSkl= "XXXXXX";
		private const string format_SyGrWNP= "XXXXXX";
		private const string format_SyDost= "N#########";
		private const string format_SyDotacji= "XXXXXX";
		private const string format_WskRozchCa= "XXXXX";
		private const string format_WskPrzerzutu= "XXXXX";
		private const string format_WskLaczenia= "XXXXX";
		private const string format_WskPodzialu= "XXXXX";
		private const string format_WspPrzeceny= "XXXXX";
		private const string format_WskZmianKRST= "XXXXX";
		private const string format_WskModerniz= "XXXXX";
		private const string format_WskDokOper= "XXXXX";
		private const string format_WskWNP= "XXXXX";
		private const string format_WskModOpis= "XXXXX";
		private const string format_DzZakup= "XXXXXXXX";
		private const string format_DzPrzych= "XXXXXXXX";
		private const string format_DzRozch= "XXXXXXXX";
		private const string format_DzEkspl= "XXXXXXXX";
		private const string format_RokProd= "N#########";
		private const string format_MiesProd= "N#########";
		private const string format_NrFabr= "XXXXXXXXXXXXXXXXXXXX";
		private const string format_IloCzSkl= "N#########";
		private const string format_SyTyp= "XXXXXX";
		private const string format_IloKontMPK= "N#########";
		private const string format_Komentarz= "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_AmPodRozOgRR= "N#########.##";
		private const string format_AmPodRozOgMM= "N#########.##";
		/// <summary>
		/// NrProgNapr uses a 2-decimal money format and is backed by a decimal field.
		/// </summary>
		private const string format_NrProgNapr= "N#########.##";
		private const string format_Puste111= "N#########.##";
		private const string format_ZmianaZLpNa_D= "XXXXX";
		private const string format_Puste113= "XXXXX";
		private const string format_Pusste114= "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Oper= "XXXXXXXXXX";
		/// <summary>
		/// DataCzas uses the DD/MM/YYYY format, so its text value is day-first.
		/// </summary>
		private const string format_DataCzas= "DD/MM/YYYY";

		#endregion
		
		/// <summary>
		/// The select records where filter. (SELECT ... FROM ... WHERE ...)
		/// </summary>
		private string		whereFilter=null;
		
		/// <summary>
		/// The select field list. (SELECT ... FROM ...)
		/// </summary>
		private string		fields=null;

		/// <summary>
		/// The select records order options. (SELECT ... FROM ... ORDER BY ...)
		/// </summary>
		private string		order=null;
		
		/// <summary>
		/// The current data row.
		/// </summary>
		private DataRowView	dataRowView=null;
		
		/// <summary>
		/// The identity column values.
		/// </summary>
		private long?		identityRok=null;
		/// <summary>
		/// The identity values are nullable, so null can mean no identity has been captured yet; an
		/// identity of 0 is a real value.
		/// </summary>
		private long?		identityMiesiac=null;
		private long?		identityKRST=null;
		private string		identityNrInw=null;
		
		/// <summary>
		/// Indicates the Rok column value has been set.
		/// </summary>
		public bool			isDirty_Rok=false;

		/// <summary>
		/// Indicates the Miesiac column value has been set.
		/// </summary>
		public bool			isDirty_Miesiac=false;

		/// <summary>
		/// Indicates the KRST column value has been set.
		/// </summary>
		public bool			isDirty_KRST=false;

		/// <summary>
		/// Indicates the DSP column value has been set.
		/// </summary>
		public bool			isDirty_DSP=false;

		/// <summary>
		/// Indicates the SyRodzWNP column value has been set.
		/// </summary>
		public bool			isDirty_SyRodzWNP=false;

		/// <summary>
		/// Indicates the NrInw column value has been set.
		/// </summary>
		public bool			isDirty_NrInw=false;

		/// <summary>
		/// Indicates the Nazwa column value has been set.
		/// </summary>
		public bool			isDirty_Nazwa=false;

		/// <summary>
		/// Indicates the SyZak column value has been set.
		/// </summary>
		public bool			isDirty_SyZak=false;

		/// <summary>
		/// Indicates the SyStan column value has been set.
		/// </summary>
		public bool			isDirty_SyStan=false;

		/// <summary>
		/// Indicates the SyMod column value has been set.
		/// </summary>
		public bool			isDirty_SyMod=false;

		/// <summary>
		/// Indicates the LiczUmAm column value has been set.
		/// </summary>
		public bool			isDirty_LiczUmAm=false;

		/// <summary>
		/// Indicates the RachBilPod column value has been set.
		/// </summary>
		public bool			isDirty_RachBilPod=false;

		/// <summary>
		/// Indicates the MetodaBil column value has been set.
		/// </summary>
		public bool			isDirty_MetodaBil=false;

		/// <summary>
		/// Indicates the MetodaPod column value has been set.
		/// </summary>
		public bool			isDirty_MetodaPod=false;

		/// <summary>
		/// Indicates the StopaUstBil column value has been set.
		/// </summary>
		public bool			isDirty_StopaUstBil=false;

		/// <summary>
		/// Indicates the StopaUstPod column value has been set.
		/// </summary>
		public bool			isDirty_StopaUstPod=false;

		/// <summary>
		/// Indicates the StopaBil column value has been set.
		/// </summary>
		public bool			isDirty_StopaBil=false;

		/// <summary>
		/// Indicates the StopaPod column value has been set.
		/// </summary>
		public bool			isDirty_StopaPod=false;

		/// <summary>
		/// Indicates the WspPodwBil column value has been set.
		/// </summary>
		public bool			isDirty_WspPodwBil=false;

		/// <summary>
		/// Indicates the WspPodwPod column value has been set.
		/// </summary>
		public bool			isDirty_WspPodwPod=false;

		/// <summary>
		/// Indicates the WspSkupNskup column value has been set.
		/// </summary>
		public bool			isDirty_WspSkupNskup=false;

		/// <summary>
		/// Indicates the BlokadaBil column value has been set.
		/// </summary>
		public bool			isDirty_BlokadaBil=false;

		/// <summary>
		/// Indicates the BlokadaPod column value has been set.
		/// </summary>
		public bool			isDirty_BlokadaPod=false;

		/// <summary>
		/// Indicates the Sezon column value has been set.
		/// </summary>
		public bool			isDirty_Sezon=false;

		/// <summary>
		/// Indicates the OdpisBil column value has been set.
		/// </summary>
		public bool			isDirty_OdpisBil=false;

		/// <summary>
		/// Indicates the OdpisPod column value has been set.
		/// </summary>
		public bool			isDirty_OdpisPod=false;

		/// <summary>
		/// Indicates the WPBORR column value has been set.
		/// </summary>
		public bool			isDirty_WPBORR=false;

		/// <summary>
		/// Indicates the WPPrzychRR column value has been set.
		/// </summary>
		public bool			isDirty_WPPrzychRR=false;

		/// <summary>
		/// Indicates the WPRozOgRR column value has been set.
		/// </summary>
		public bool			isDirty_WPRozOgRR=false;

		/// <summary>
		/// Indicates the WPRozCzRR column value has been set.
		/// </summary>
		public bool			isDirty_WPRozCzRR=false;

		/// <summary>
		/// Indicates the WPBrutto column value has been set.
		/// </summary>
		public bool			isDirty_WPBrutto=false;

		/// <summary>
		/// Indicates the UmBORR column value has been set.
		/// </summary>
		public bool			isDirty_UmBORR=false;

		/// <summary>
		/// Indicates the UmPrzychRR column value has been set.
		/// </summary>
		public bool			isDirty_UmPrzychRR=false;

		/// <summary>
		/// Indicates the UmRozOgRR column value has been set.
		/// </summary>
		public bool			isDirty_UmRozOgRR=false;

		/// <summary>
		/// Indicates the UmRozCzRR column value has been set.
		/// </summary>
		public bool			isDirty_UmRozCzRR=false;

		/// <summary>
		/// Indicates the UmBiezRR column value has been set.
		/// </summary>
		public bool			isDirty_UmBiezRR=false;

		/// <summary>
		/// Indicates the UmKorRR column value has been set.
		/// </summary>
		public bool			isDirty_UmKorRR=false;

		/// <summary>
		/// Indicates the UmNarast column value has been set.
		/// </summary>
		public bool			isDirty_UmNarast=false;

		/// <summary>
		/// Indicates the WPBOMM column value has been set.
		/// </summary>
		public bool			isDirty_WPBOMM=false;

		/// <summary>
		/// Indicates the WPPrzychMM column value has been set.
		/// </summary>
		public bool			isDirty_WPPrzychMM=false;

		/// <summary>
		/// Indicates the WPRozOgMM column value has been set.
		/// </summary>
		public bool			isDirty_WPRozOgMM=false;

		/// <summary>
		/// Indicates the WPRozCzMM column value has been set.
		/// </summary>
		public bool			isDirty_WPRozCzMM=false;

		/// <summary>
		/// Indicates the UmBOMM column value has been set.
		/// </summary>
		public bool			isDirty_UmBOMM=false;

		/// <summary>
		/// Indicates the UmPrzychMM column value has been set.
		/// </summary>
		public bool			isDirty_UmPrzychMM=false;

		/// <summary>
		/// Indicates the UmRozOgMM column value has been set.
		/// </summary>
		public bool			isDirty_UmRozOgMM=false;

		/// <summary>
		/// Indicates the UmRozCzMM column value has been set.
		/// </summary>
		public bool			isDirty_UmRozCzMM=false;

		/// <summary>
		/// Indicates the UmBiezMM column value has been set.
		/// </summary>
		public bool			isDirty_UmBiezMM=false;

		/// <summary>
		/// Indicates the UmKorMM column value has been set.
		/// </summary>
		public bool			isDirty_UmKorMM=false;

		/// <summary>
		/// Indicates the AmBilBORR column value has been set.
		/// </summary>
		public bool			isDirty_AmBilBORR=false;

		/// <summary>
		/// Indicates the AmBilBiezRR column value has been set.
		/// </summary>
		public bool			isDirty_AmBilBiezRR=false;

		/// <summary>
		/// Indicates the AmBilKorRR column value has been set.
		/// </summary>
		public bool			isDirty_AmBilKorRR=false;

		/// <summary>
		/// Indicates the AmBilRozCzRR column value has been set.
		/// </summary>
		public bool			isDirty_AmBilRozCzRR=false;

		/// <summary>
		/// Indicates the AmPodBORR column value has been set.
		/// </summary>
		public bool			isDirty_AmPodBORR=false;

		/// <summary>
		/// Indicates the AmPodBiezRR column value has been set.
		/// </summary>
		public bool			isDirty_AmPodBiezRR=false;

		/// <summary>
		/// Indicates the AmPodKorRR column value has been set.
		/// </summary>
		public bool			isDirty_AmPodKorRR=false;

		/// <summary>
		/// Indicates the AmPodRozCzRR column value has been set.
		/// </summary>
		public bool			isDirty_AmPodRozCzRR=false;

		/// <summary>
		/// Indicates the AmBilBOMM column value has been set.
		/// </summary>
		public bool			isDirty_AmBilBOMM=false;

		/// <summary>
		/// Indicates the AmBilBiezMM column value has been set.
		/// </summary>
		public bool			isDirty_AmBilBiezMM=false;

		/// <summary>
		/// Indicates the AmBilKorMM column value has been set.
		/// </summary>
		public bool			isDirty_AmBilKorMM=false;

		/// <summary>
		/// Indicates the AmBilRozCzMM column value has been set.
		/// </summary>
		public bool			isDirty_AmBilRozCzMM=false;

		/// <summary>
		/// Indicates the AmPodBOMM column value has been set.
		/// </summary>
		public bool			isDirty_AmPodBOMM=false;

		/// <summary>
		/// Indicates the AmPodBiezMM column value has been set.
		/// </summary>
		public bool			isDirty_AmPodBiezMM=false;

		/// <summary>
		/// Indicates the AmPodKorMM column value has been set.
		/// </summary>
		public bool			isDirty_AmPodKorMM=false;

		/// <summary>
		/// Indicates the AmPodRozCzMM column value has been set.
		/// </summary>
		public bool			isDirty_AmPodRozCzMM=false;

		/// <summary>
		/// Indicates the AmNKUPRR column value has been set.
		/// </summary>
		public bool			isDirty_AmNKUPRR=false;

		/// <summary>
		/// Indicates the AmNKUPMM column value has been set.
		/// </summary>
		public bool			isDirty_AmNKUPMM=false;

		/// <summary>
		/// Indicates the AmBilNarast column value has been set.
		/// </summary>
		public bool			isDirty_AmBilNarast=false;

		/// <summary>
		/// Indicates the AmPodNarast column value has been set.
		/// </summary>
		public bool			isDirty_AmPodNarast=false;

		/// <summary>
		/// Indicates the DotacNKUPNarast column value has been set.
		/// </summary>
		public bool			isDirty_DotacNKUPNarast=false;

		/// <summary>
		/// Indicates the DotacNKUPRR column value has been set.
		/// </summary>
		public bool			isDirty_DotacNKUPRR=false;

		/// <summary>
		/// Indicates the DotacNKUPMM column value has been set.
		/// </summary>
		public bool			isDirty_DotacNKUPMM=false;

		/// <summary>
		/// Indicates the DotacNRozCzRR column value has been set.
		/// </summary>
		public bool			isDirty_DotacNRozCzRR=false;

		/// <summary>
		/// Indicates the DotacNRozCzMM column value has been set.
		/// </summary>
		public bool			isDirty_DotacNRozCzMM=false;

		/// <summary>
		/// Indicates the UlgaInwNarast column value has been set.
		/// </summary>
		public bool			isDirty_UlgaInwNarast=false;

		/// <summary>
		/// Indicates the UlgaInwRR column value has been set.
		/// </summary>
		public bool			isDirty_UlgaInwRR=false;

		/// <summary>
		/// Indicates the UlgaInwMM column value has been set.
		/// </summary>
		public bool			isDirty_UlgaInwMM=false;

		/// <summary>
		/// Indicates the UlgaInwRozCzRR column value has been set.
		/// </summary>
		public bool			isDirty_UlgaInwRozCzRR=false;

		/// <summary>
		/// Indicates the UlgaInwRozCzMM column value has been set.
		/// </summary>
		public bool			isDirty_UlgaInwRozCzMM=false;

		/// <summary>
		/// Indicates the SyRoMaj column value has been set.
		/// </summary>
		public bool			isDirty_SyRoMaj=false;

		/// <summary>
		/// Indicates the SyGrRoMaj column value has been set.
		/// </summary>
		public bool			isDirty_SyGrRoMaj=false;

		/// <summary>
		/// Indicates the SyGoWy column value has been set.
		/// </summary>
		public bool			isDirty_SyGoWy=false;

		/// <summary>
		/// Indicates the SyRodzDz column value has been set.
		/// </summary>
		public bool			isDirty_SyRodzDz=false;

		/// <summary>
		/// Indicates the SumaIloCzSkl column value has been set.
		/// </summary>
		public bool			isDirty_SumaIloCzSkl=false;

		/// <summary>
		/// Indicates the SyGrWNP column value has been set.
		/// </summary>
		public bool			isDirty_SyGrWNP=false;

		/// <summary>
		/// Indicates the SyDost column value has been set.
		/// </summary>
		public bool			isDirty_SyDost=false;

		/// <summary>
		/// Indicates the SyDotacji column value has been set.
		/// </summary>
		public bool			isDirty_SyDotacji=false;

		/// <summary>
		/// Indicates the WskRozchCa column value has been set.
		/// </summary>
		public bool			isDirty_WskRozchCa=false;

		/// <summary>
		/// Indicates the WskPrzerzutu column value has been set.
		/// </summary>
		public bool			isDirty_WskPrzerzutu=false;

		/// <summary>
		/// Indicates the WskLaczenia column value has been set.
		/// </summary>
		public bool			isDirty_WskLaczenia=false;

		/// <summary>
		/// Indicates the WskPodzialu column value has been set.
		/// </summary>
		public bool			isDirty_WskPodzialu=false;

		/// <summary>
		/// Indicates the WspPrzeceny column value has been set.
		/// </summary>
		public bool			isDirty_WspPrzeceny=false;

		/// <summary>
		/// Indicates the WskZmianKRST column value has been set.
		/// </summary>
		public bool			isDirty_WskZmianKRST=false;

		/// <summary>
		/// Indicates the WskModerniz column value has been set.
		/// </summary>
		public bool			isDirty_WskModerniz=false;

		/// <summary>
		/// Indicates the WskDokOper column value has been set.
		/// </summary>
		public bool			isDirty_WskDokOper=false;

		/// <summary>
		/// Indicates the WskWNP column value has been set.
		/// </summary>
		public bool			isDirty_WskWNP=false;

		/// <summary>
		/// Indicates the WskModOpis column value has been set.
		/// </summary>
		public bool			isDirty_WskModOpis=false;

		/// <summary>
		/// Indicates the DzZakup column value has been set.
		/// </summary>
		public bool			isDirty_DzZakup=false;

		/// <summary>
		/// Indicates the DzPrzych column value has been set.
		/// </summary>
		public bool			isDirty_DzPrzych=false;

		/// <summary>
		/// Indicates the DzRozch column value has been set.
		/// </summary>
		public bool			isDirty_DzRozch=false;

		/// <summary>
		/// Indicates the DzEkspl column value has been set.
		/// </summary>
		public bool			isDirty_DzEkspl=false;

		/// <summary>
		/// Indicates the RokProd column value has been set.
		/// </summary>
		public bool			isDirty_RokProd=false;

		/// <summary>
		/// Indicates the MiesProd column value has been set.
		/// </summary>
		public bool			isDirty_MiesProd=false;

		/// <summary>
		/// Indicates the NrFabr column value has been set.
		/// </summary>
		public bool			isDirty_NrFabr=false;

		/// <summary>
		/// Indicates the IloCzSkl column value has been set.
		/// </summary>
		public bool			isDirty_IloCzSkl=false;

		/// <summary>
		/// Indicates the SyTyp column value has been set.
		/// </summary>
		public bool			isDirty_SyTyp=false;

		/// <summary>
		/// Indicates the IloKontMPK column value has been set.
		/// </summary>
		public bool			isDirty_IloKontMPK=false;

		/// <summary>
		/// Indicates the Komentarz column value has been set.
		/// </summary>
		public bool			isDirty_Komentarz=false;

		/// <summary>
		/// Indicates the AmPodRozOgRR column value has been set.
		/// </summary>
		public bool			isDirty_AmPodRozOgRR=false;

		/// <summary>
		/// Indicates the AmPodRozOgMM column value has been set.
		/// </summary>
		public bool			isDirty_AmPodRozOgMM=false;

		/// <summary>
		/// Indicates the NrProgNapr column value has been set.
		/// </summary>
		public bool			isDirty_NrProgNapr=false;

		/// <summary>
		/// Indicates the Puste111 column value has been set.
		/// </summary>
		public bool			isDirty_Puste111=false;

		/// <summary>
		/// Indicates the ZmianaZLpNa_D column value has been set.
		/// </summary>
		public bool			isDirty_ZmianaZLpNa_D=false;

		/// <summary>
		/// Indicates the Puste113 column value has been set.
		/// </summary>
		public bool			isDirty_Puste113=false;

		/// <summary>
		/// Indicates the Pusste114 column value has been set.
		/// </summary>
		public bool			isDirty_Pusste114=false;

		/// <summary>
		/// Indicates the Oper column value has been set.
		/// </summary>
		public bool			isDirty_Oper=false;

		/// <summary>
		/// Indicates the DataCzas column value has been set.
		/// </summary>
		public bool			isDirty_DataCzas=false;

		#region Fields/Collections

		/// <summary>
		/// Column "Rok" (N#) holds the fields.Rok value
		/// </summary>
		public long field_Rok;

		/// <summary>
		/// Column "Miesiac" (N#) holds the fields.Miesiac value
		/// </summary>
		public long field_Miesiac;

		/// <summary>
		/// Column "KRST" (N#) holds the fields.KRST value
		/// </summary>
		public long field_KRST;

		/// <summary>
		/// Column "SyZak" (N#) holds the fields.SyZak value
		/// </summary>
		public long field_SyZak;

		/// <summary>
		/// Column "SyStan" (N#) holds the fields.SyStan value
		/// </summary>
		public long field_SyStan;

		/// <summary>
		/// Column "SyMod" (N#) holds the fields.SyMod value
		/// </summary>
		public long field_SyMod;

		/// <summary>
		/// Column "StopaUstBil" (X(5)) holds the fields.StopaUstBil value
		/// </summary>
		public bool field_StopaUstBil;

		/// <summary>
		/// Column "StopaUstPod" (X(5)) holds the fields.StopaUstPod value
		/// </summary>
		public bool field_StopaUstPod;

		/// <summary>
		/// Column "StopaBil" (N#.##) holds the fields.StopaBil value
		/// </summary>
		public decimal field_StopaBil;

		/// <summary>
		/// Column "StopaPod" (N#.##) holds the fields.StopaPod value
		/// </summary>
		public decimal field_StopaPod;

		/// <summary>
		/// Column "WspPodwBil" (N#.##) holds the fields.WspPodwBil value
		/// </summary>
		public decimal field_WspPodwBil;

		/// <summary>
		/// Column "WspPodwPod" (N#.##) holds the fields.WspPodwPod value
		/// </summary>
		public decimal field_WspPodwPod;

		/// <summary>
		/// Column "WspSkupNskup" (N#.####) holds the fields.WspSkupNskup value
		/// </summary>
		public decimal field_WspSkupNskup;

		/// <summary>
		/// Column "BlokadaBil" (X(5)) holds the fields.BlokadaBil value
		/// </summary>
		public bool field_BlokadaBil;

		/// <summary>
		/// Column "BlokadaPod" (X(5)) holds the fields.BlokadaPod value
		/// </summary>
		public bool field_BlokadaPod;

		/// <summary>
		/// Column "Sezon" (X(5)) holds the fields.Sezon value
		/// </summary>
		public bool field_Sezon;

		/// <summary>
		/// Column "OdpisBil" (N#.##) holds the fields.OdpisBil value
		/// </summary>
		public decimal field_OdpisBil;

		/// <summary>
		/// Column "OdpisPod" (N#.##) holds the fields.OdpisPod value
		/// </summary>
		public decimal field_OdpisPod;

		/// <summary>
		/// Column "WPBORR" (N#.##) holds the fields.WPBORR value
		/// </summary>
		public decimal field_WPBORR;

		/// <summary>
		/// Column "WPPrzychRR" (N#.##) holds the fields.WPPrzychRR value
		/// </summary>
		public decimal field_WPPrzychRR;

		/// <summary>
		/// Column "WPRozOgRR" (N#.##) holds the fields.WPRozOgRR value
		/// </summary>
		public decimal field_WPRozOgRR;

		/// <summary>
		/// Column "WPRozCzRR" (N#.##) holds the fields.WPRozCzRR value
		/// </summary>
		public decimal field_WPRozCzRR;

		/// <summary>
		/// Column "WPBrutto" (N#.##) holds the fields.WPBrutto value
		/// </summary>
		public decimal field_WPBrutto;

		/// <summary>
		/// Column "UmBORR" (N#.##) holds the fields.UmBORR value
		/// </summary>
		public decimal field_UmBORR;

		/// <summary>
		/// Column "UmPrzychRR" (N#.##) holds the fields.UmPrzychRR value
		/// </summary>
		public decimal field_UmPrzychRR;

		/// <summary>
		/// Column "UmRozOgRR" (N#.##) holds the fields.UmRozOgRR value
		/// </summary>
		public decimal field_UmRozOgRR;

		/// <summary>
		/// Column "UmRozCzRR" (N#.##) holds the fields.UmRozCzRR value
		/// </summary>
		public decimal field_UmRozCzRR;

		/// <summary>
		/// Column "UmBiezRR" (N#.##) holds the fields.UmBiezRR value
		/// </summary>
		public decimal field_UmBiezRR;

		/// <summary>
		/// Column "UmKorRR" (N#.##) holds the fields.UmKorRR value
		/// </summary>
		public decimal field_UmKorRR;

		/// <summary>
		/// Column "UmNarast" (N#.##) holds the fields.UmNarast value
		/// </summary>
		public decimal field_UmNarast;

		/// <summary>
		/// Column "WPBOMM" (N#.##) holds the fields.WPBOMM value
		/// </summary>
		public decimal field_WPBOMM;

		/// <summary>
		/// Column "WPPrzychMM" (N#.##) holds the fields.WPPrzychMM value
		/// </summary>
		public decimal field_WPPrzychMM;

		/// <summary>
		/// Column "WPRozOgMM" (N#.##) holds the fields.WPRozOgMM value
		/// </summary>
		public decimal field_WPRozOgMM;

		/// <summary>
		/// Column "WPRozCzMM" (N#.##) holds the fields.WPRozCzMM value
		/// </summary>
		public decimal field_WPRozCzMM;

		/// <summary>
		/// Column "UmBOMM" (N#.##) holds the fields.UmBOMM value
		/// </summary>
		public decimal field_UmBOMM;

		/// <summary>
		/// Column "UmPrzychMM" (N#.##) holds the fields.UmPrzychMM value
		/// </summary>
		public decimal field_UmPrzychMM;

		/// <summary>
		/// Column "UmRozOgMM" (N#.##) holds the fields.UmRozOgMM value
		/// </summary>
		public decimal field_UmRozOgMM;

		/// <summary>
		/// Column "UmRozCzMM" (N#.##) holds the fields.UmRozCzMM value
		/// </summary>
		public decimal field_UmRozCzMM;

		/// <summary>
		/// Column "UmBiezMM" (N#.##) holds the fields.UmBiezMM value
		/// </summary>
		public decimal field_UmBiezMM;

		/// <summary>
		/// Column "UmKorMM" (N#.##) holds the fields.UmKorMM value
		/// </summary>
		public decimal field_UmKorMM;

		/// <summary>
		/// Column "AmBilBORR" (N#.##) holds the fields.AmBilBORR value
		/// </summary>
		public decimal field_AmBilBORR;

		/// <summary>
		/// Column "AmBilBiezRR" (N#.##) holds the fields.AmBilBiezRR value
		/// </summary>
		public decimal field_AmBilBiezRR;

		/// <summary>
		/// Column "AmBilKorRR" (N#.##) holds the fields.AmBilKorRR value
		/// </summary>
		public decimal field_AmBilKorRR;

		/// <summary>
		/// Column "AmBilRozCzRR" (N#.##) holds the fields.AmBilRozCzRR value
		/// </summary>
		public decimal field_AmBilRozCzRR;

		/// <summary>
		/// Column "AmPodBORR" (N#.##) holds the fields.AmPodBORR value
		/// </summary>
		public decimal field_AmPodBORR;

		/// <summary>
		/// Column "AmPodBiezRR" (N#.##) holds the fields.AmPodBiezRR value
		/// </summary>
		public decimal field_AmPodBiezRR;

		/// <summary>
		/// Column "AmPodKorRR" (N#.##) holds the fields.AmPodKorRR value
		/// </summary>
		public decimal field_AmPodKorRR;

		/// <summary>
		/// Column "AmPodRozCzRR" (N#.##) holds the fields.AmPodRozCzRR value
		/// </summary>
		public decimal field_AmPodRozCzRR;

		/// <summary>
		/// Column "AmBilBOMM" (N#.##) holds the fields.AmBilBOMM value
		/// </summary>
		public decimal field_AmBilBOMM;

		/// <summary>
		/// Column "AmBilBiezMM" (N#.##) holds the fields.AmBilBiezMM value
		/// </summary>
		public decimal field_AmBilBiezMM;

		/// <summary>
		/// Column "AmBilKorMM" (N#.##) holds the fields.AmBilKorMM value
		/// </summary>
		public decimal field_AmBilKorMM;

		/// <summary>
		/// Column "AmBilRozCzMM" (N#.##) holds the fields.AmBilRozCzMM value
		/// </summary>
		public decimal field_AmBilRozCzMM;

		/// <summary>
		/// Column "AmPodBOMM" (N#.##) holds the fields.AmPodBOMM value
		/// </summary>
		public decimal field_AmPodBOMM;

		/// <summary>
		/// Column "AmPodBiezMM" (N#.##) holds the fields.AmPodBiezMM value
		/// </summary>
		public decimal field_AmPodBiezMM;

		/// <summary>
		/// Column "AmPodKorMM" (N#.##) holds the fields.AmPodKorMM value
		/// </summary>
		public decimal field_AmPodKorMM;

		/// <summary>
		/// Column "AmPodRozCzMM" (N#.##) holds the fields.AmPodRozCzMM value
		/// </summary>
		public decimal field_AmPodRozCzMM;

		/// <summary>
		/// Column "AmNKUPRR" (N#.##) holds the fields.AmNKUPRR value
		/// </summary>
		public decimal field_AmNKUPRR;

		/// <summary>
		/// Column "AmNKUPMM" (N#.##) holds the fields.AmNKUPMM value
		/// </summary>
		public decimal field_AmNKUPMM;

		/// <summary>
		/// Column "AmBilNarast" (N#.##) holds the fields.AmBilNarast value
		/// </summary>
		public decimal field_AmBilNarast;

		/// <summary>
		/// Column "AmPodNarast" (N#.##) holds the fields.AmPodNarast value
		/// </summary>
		public decimal field_AmPodNarast;

		/// <summary>
		/// Column "DotacNKUPNarast" (N#.##) holds the fields.DotacNKUPNarast value
		/// </summary>
		public decimal field_DotacNKUPNarast;

		/// <summary>
		/// Column "DotacNKUPRR" (N#.##) holds the fields.DotacNKUPRR value
		/// </summary>
		public decimal field_DotacNKUPRR;

		/// <summary>
		/// Column "DotacNKUPMM" (N#.##) holds the fields.DotacNKUPMM value
		/// </summary>
		public decimal field_DotacNKUPMM;

		/// <summary>
		/// Column "DotacNRozCzRR" (N#.##) holds the fields.DotacNRozCzRR value
		/// </summary>
		public decimal field_DotacNRozCzRR;

		/// <summary>
		/// Column "DotacNRozCzMM" (N#.##) holds the fields.DotacNRozCzMM value
		/// </summary>
		public decimal field_DotacNRozCzMM;

		/// <summary>
		/// Column "UlgaInwNarast" (N#.##) holds the fields.UlgaInwNarast value
		/// </summary>
		public decimal field_UlgaInwNarast;

		/// <summary>
		/// Column "UlgaInwRR" (N#.##) holds the fields.UlgaInwRR value
		/// </summary>
		public decimal field_UlgaInwRR;

		/// <summary>
		/// Column "UlgaInwMM" (N#.##) holds the fields.UlgaInwMM value
		/// </summary>
		public decimal field_UlgaInwMM;

		/// <summary>
		/// Column "UlgaInwRozCzRR" (N#.##) holds the fields.UlgaInwRozCzRR value
		/// </summary>
		public decimal field_UlgaInwRozCzRR;

		/// <summary>
		/// Column "UlgaInwRozCzMM" (N#.##) holds the fields.UlgaInwRozCzMM value
		/// </summary>
		public decimal field_UlgaInwRozCzMM;

		/// <summary>
		/// Column "SyDost" (N#) holds the fields.SyDost value
		/// </summary>
		public long field_SyDost;

		/// <summary>
		/// Column "WskRozchCa" (X(5)) holds the fields.WskRozchCa value
		/// </summary>
		public bool field_WskRozchCa;

		/// <summary>
		/// Column "WskPrzerzutu" (X(5)) holds the fields.WskPrzerzutu value
		/// </summary>
		public bool field_WskPrzerzutu;

		/// <summary>
		/// Column "WskLaczenia" (X(5)) holds the fields.WskLaczenia value
		/// </summary>
		public bool field_WskLaczenia;

		/// <summary>
		/// Column "WskPodzialu" (X(5)) holds the fields.WskPodzialu value
		/// </summary>
		public bool field_WskPodzialu;

		/// <summary>
		/// Column "WspPrzeceny" (X(5)) holds the fields.WspPrzeceny value
		/// </summary>
		public bool field_WspPrzeceny;

		/// <summary>
		/// Column "WskZmianKRST" (X(5)) holds the fields.WskZmianKRST value
		/// </summary>
		public bool field_WskZmianKRST;

		/// <summary>
		/// Column "WskModerniz" (X(5)) holds the fields.WskModerniz value
		/// </summary>
		public bool field_WskModerniz;

		/// <summary>
		/// Column "WskDokOper" (X(5)) holds the fields.WskDokOper value
		/// </summary>
		public bool field_WskDokOper;

		/// <summary>
		/// Column "WskWNP" (X(5)) holds the fields.WskWNP value
		/// </summary>
		public bool field_WskWNP;

		/// <summary>
		/// Column "WskModOpis" (X(5)) holds the fields.WskModOpis value
		/// </summary>
		public bool field_WskModOpis;

		/// <summary>
		/// Column "RokProd" (N#) holds the fields.RokProd value
		/// </summary>
		public long field_RokProd;

		/// <summary>
		/// Column "MiesProd" (N#) holds the fields.MiesProd value
		/// </summary>
		public long field_MiesProd;

		/// <summary>
		/// Column "IloCzSkl" (N#) holds the fields.IloCzSkl value
		/// </summary>
		public long field_IloCzSkl;

		/// <summary>
		/// Column "IloKontMPK" (N#) holds the fields.IloKontMPK value
		/// </summary>
		public long field_IloKontMPK;

		/// <summary>
		/// Column "AmPodRozOgRR" (N#.##) holds the fields.AmPodRozOgRR value
		/// </summary>
		public decimal field_AmPodRozOgRR;

		/// <summary>
		/// Column "AmPodRozOgMM" (N#.##) holds the fields.AmPodRozOgMM value
		/// </summary>
		public decimal field_AmPodRozOgMM;

		/// <summary>
		/// Column "NrProgNapr" (N#.##) holds the fields.NrProgNapr value
		/// </summary>
		public decimal field_NrProgNapr;

		/// <summary>
		/// Column "Puste111" (N#.##) holds the fields.Puste111 value
		/// </summary>
		public decimal field_Puste111;

		/// <summary>
		/// Column "ZmianaZLpNa_D" (X(5)) holds the fields.ZmianaZLpNa_D value
		/// </summary>
		public bool field_ZmianaZLpNa_D;

		/// <summary>
		/// Column "Puste113" (X(5)) holds the fields.Puste113 value
		/// </summary>
		public bool field_Puste113;

		#endregion

		#region Data Providing

		private string SourceName {
			get {
				// Only the last entry of tempSourceName is used while the list is non-empty. When
				// it is empty, the name falls back to origSourceName.
				if (tempSourceName.Count > 0)
				{
					return tempSourceName[tempSourceName.Count - 1];
				}
				else
				{
					return origSourceName;
				}
			}
		}

		private string SQLSafeSourceName {
			get {
				// The resolved name is passed through DataEngine.MakeSafeName before being used in
				// SQL text; the other name values must not be spliced into a statement directly.
				return DataEngine.MakeSafeName(SourceName);
			}
		}

		#region Rok

		/// <summary>
		/// Exposes the column format so callers can format or validate input the same way the
		/// _String accessors do.
		/// </summary>
		public virtual string FormatRok {
			get {
				return format_Rok;
			}
		}

		public virtual long Rok {
			get {
				return field_Rok;
			}
			set {
				// The setter acts only when the value really differs, so reassigning the current
				// value leaves isDirty_Rok unchanged and raises no Changed_Rok event. Once set,
				// the dirty flag stays true here even if the original value is later restored.
				if( field_Rok != value ) {
					field_Rok = value;
					isDirty_Rok = true;
					// Handlers run after the field and dirty flag are updated, so a handler
					// reading Rok sees the new value. Handlers receive null event args, so they
					// must not dereference them.
					if (handlerUpdate_Rok != null) { handlerUpdate_Rok(this, null); }
				}
			}
		}

		public virtual string Rok_String {
			get {
				// Formats the value for display using the column format, which is N######### for
				// this column.
				return Language.Str(Rok, format_Rok);
			}
			set {
				// Text input is parsed with the column format and range_Rok, and 0 is passed as
				// the fallback value. Assigning goes through the Rok setter, so the dirty flag and
				// the change event follow the same rules as a direct numeric assignment.
				Rok = Language.ValLong(value, format_Rok, range_Rok, 0);
			}
		}
		#endregion

		#region Miesiac

		public virtual string FormatMiesiac {
			get {
				return format_Miesiac;
			}
		}

		public virtual long Miesiac {
			get {
				return field_Miesiac;
			}
			set {
				if( field_Miesiac != value ) {
					field_Miesiac = value;
					isDirty_Miesiac = true;
					if (handlerUpdate_Miesiac != null) { handlerUpdate_Miesiac(this, null); }
				}
			}
		}

		public virtual string Miesiac_String {
			get {
				return Language.Str(Miesiac, format_Miesiac);
			}
			set {
				// Miesiac uses the same parse path as Rok, with its own range_Miesiac limit and a
				// fallback of 0.
				Miesiac = Language.ValLong(value, format_Miesiac, range_Miesiac, 0);
			}
		}
		#endregion

		#region KRST

		public virtual string FormatKRST {
			get {
				return format_KRST;
			}
		}

		public virtual long KRST {
			get {
				return field_KRST;
			}
			set {
				if( field_KRST != value ) {
					field_KRST = value;
					isDirty_KRST = true;
					if (handlerUpdate_KRST != null) { handlerUpdate_KRST(this, null); }
				}
			}
		}

		public virtual string KRST_String {
			get {
				return Language.Str(KRST, format_KRST);
			}
			set {
				// KRST is a key column, like Rok, Miesiac and NrInw; they are tracked separately
				// in the identity fields. Changing it marks only this column dirty.
				KRST = Language.ValLong(value, format_KRST, range_KRST, 0);
			}
		}
		#endregion

		#region DSP

		public virtual string FormatDSP {
			get {
				return format_DSP;
			}
		}

		public virtual string DSP {
			get {
				return field_DSP;
			}
			set {
				// The comparison is made against the ZeroStr-normalised value, not the raw input,
				// so assigning text that normalises to the current value does not mark the column
				// dirty or raise Changed_DSP. ZeroStr runs twice per assignment, once to compare
				// and once to store.
				if( field_DSP != Language.ZeroStr(value, format_DSP) ) {
					field_DSP = Language.ZeroStr(value, format_DSP);
					isDirty_DSP = true;
					if (handlerUpdate_DSP != null) { handlerUpdate_DSP(this, null); }
				}
			}
		}
		#endregion

		#region SyRodzWNP

		public virtual string FormatSyRodzWNP {
			get {
				return format_SyRodzWNP;
			}
		}

		public virtual string SyRodzWNP {
			get {
				return field_SyRodzWNP;
			}
			set {
				// SyRodzWNP is normalised to its 6-character format before the comparison, so
				// values differing only in what ZeroStr normalises raise no change.
				if( field_SyRodzWNP != Language.ZeroStr(value, format_SyRodzWNP) ) {
					field_SyRodzWNP = Language.ZeroStr(value, format_SyRodzWNP);
					isDirty_SyRodzWNP = true;
					if (handlerUpdate_SyRodzWNP != null) { handlerUpdate_SyRodzWNP(this, null); }
				}
			}
		}
		#endregion

		#region NrInw

		public virtual string FormatNrInw {
			get {
				return format_NrInw;
			}
		}

		public virtual string NrInw {
			get {
				return field_NrInw;
			}
			set {
				// NrInw is the one string column among the identity values. Its normalised form
				// from ZeroStr is what is compared and stored, so the identity comparison sees the
				// normalised text.
				if( field_NrInw != Language.ZeroStr(value, format_NrInw) ) {
					field_NrInw = Language.ZeroStr(value, format_NrInw);
					isDirty_NrInw = true;
					if (handlerUpdate_NrInw != null) { handlerUpdate_NrInw(this, null); }
				}
			}
		}
		#endregion

		#region Nazwa

		public virtual string FormatNazwa {
			get {
				return format_Nazwa;
			}
		}

		public virtual string Nazwa {
			get {
				return field_Nazwa;
			}
			set {
				// Nazwa has a 40-character X format. ZeroStr normalises the value against that
				// format before it is compared and stored.
				if( field_Nazwa != Language.ZeroStr(value, format_Nazwa) ) {
					field_Nazwa = Language.ZeroStr(value, format_Nazwa);
					isDirty_Nazwa = true;
					if (handlerUpdate_Nazwa != null) { handlerUpdate_Nazwa(this, null); }
				}
			}
		}
		#endregion

		#region SyZak

		public virtual string FormatSyZak {
			get {
				return format_SyZak;
			}
		}

		public virtual long SyZak {
			get {
				return field_SyZak;
			}
			set {
				if( field_SyZak != value ) {
					field_SyZak = value;
					isDirty_SyZak = true;
					if (handlerUpdate_SyZak != null) { handlerUpdate_SyZak(this, null); }
				}
			}
		}

		public virtual string SyZak_String {
			get {
				return Language.Str(SyZak, format_SyZak);
			}
			set {
				// SyZak parses through range_SyZak with a fallback of 0; the setter's change check
				// applies afterwards.
				SyZak = Language.ValLong(value, format_SyZak, range_SyZak, 0);
			}
		}
		#endregion

		#region SyStan

		public virtual string FormatSyStan {
			get {
				return format_SyStan;
			}
		}

		public virtual long SyStan {
			get {
				return field_SyStan;
			}
			set {
				if( field_SyStan != value ) {
					field_SyStan = value;
					isDirty_SyStan = true;
					if (handlerUpdate_SyStan != null) { handlerUpdate_SyStan(this, null); }
				}
			}
		}

		public virtual string SyStan_String {
			get {
				return Language.Str(SyStan, format_SyStan);
			}
			set {
				SyStan = Language.ValLong(value, format_SyStan, range_SyStan, 0);
			}
		}
		#endregion

		#region SyMod

		public virtual string FormatSyMod {
			get {
				return format_SyMod;
			}
		}

		public virtual long SyMod {
			get {
				return field_SyMod;
			}
			set {
				if( field_SyMod != value ) {
					field_SyMod = value;
					isDirty_SyMod = true;
					if (handlerUpdate_SyMod != null) { handlerUpdate_SyMod(this, null); }
				}
			}
		}

		public virtual string SyMod_String {
			get {
				return Language.Str(SyMod, format_SyMod);
			}
			set {
				// SyMod parses through range_SyMod with a fallback of 0; the setter's change check
				// applies afterwards.
				SyMod = Language.ValLong(value, format_SyMod, range_SyMod, 0);
			}
		}
		#endregion

		#region LiczUmAm

		public virtual string FormatLiczUmAm {
			get {
				return format_LiczUmAm;
			}
		}

		public virtual string LiczUmAm {
			get {
				return field_LiczUmAm;
			}
			set {
				// LiczUmAm has a 2-character format; the normalised value is what is both compared
				// and stored.
				if( field_LiczUmAm != Language.ZeroStr(value, format_LiczUmAm) ) {
					field_LiczUmAm = Language.ZeroStr(value, format_LiczUmAm);
					isDirty_LiczUmAm = true;
					if (handlerUpdate_LiczUmAm != null) { handlerUpdate_LiczUmAm(this, null); }
				}
			}
		}
		#endregion

		#region RachBilPod

		public virtual string FormatRachBilPod {
			get {
				return format_RachBilPod;
			}
		}

		public virtual string RachBilPod {
			get {
				return field_RachBilPod;
			}
			set {
				// RachBilPod has a single-character format. Only its normalised form counts as a
				// change.
				if( field_RachBilPod != Language.ZeroStr(value, format_RachBilPod) ) {
					field_RachBilPod = Language.ZeroStr(value, format_RachBilPod);
					isDirty_RachBilPod = true;
					if (handlerUpdate_RachBilPod != null) { handlerUpdate_RachBilPod(this, null); }
				}
			}
		}
		#endregion

		#region MetodaBil

		public virtual string FormatMetodaBil {
			get {
				return format_MetodaBil;
			}
		}

		public virtual string MetodaBil {
			get {
				return field_MetodaBil;
			}
			set {
				// MetodaBil is a 2-character column; it is compared after normalisation.
				if( field_MetodaBil != Language.ZeroStr(value, format_MetodaBil) ) {
					field_MetodaBil = Language.ZeroStr(value, format_MetodaBil);
					isDirty_MetodaBil = true;
					if (handlerUpdate_MetodaBil != null) { handlerUpdate_MetodaBil(this, null); }
				}
			}
		}
		#endregion

		#region MetodaPod

		public virtual string FormatMetodaPod {
			get {
				return format_MetodaPod;
			}
		}

		public virtual string MetodaPod {
			get {
				return field_MetodaPod;
			}
			set {
				// MetodaPod is handled like MetodaBil, with its own dirty flag and change event.
				if( field_MetodaPod != Language.ZeroStr(value, format_MetodaPod) ) {
					field_MetodaPod = Language.ZeroStr(value, format_MetodaPod);
					isDirty_MetodaPod = true;
					if (handlerUpdate_MetodaPod != null) { handlerUpdate_MetodaPod(this, null); }
				}
			}
		}
		#endregion

		#region StopaUstBil

		public virtual string FormatStopaUstBil {
			get {
				return format_StopaUstBil;
			}
		}

		public virtual bool StopaUstBil {
			get {
				return field_StopaUstBil;
			}
			set {
				// Bool columns compare the raw value with no normalisation, so each assignment of
				// the opposite value flips the flag and raises Changed_StopaUstBil.
				if( field_StopaUstBil != value ) {
					field_StopaUstBil = value;
					isDirty_StopaUstBil = true;
					if (handlerUpdate_StopaUstBil != null) { handlerUpdate_StopaUstBil(this, null); }
				}
			}
		}

		public virtual string StopaUstBil_String {
			get {
				return Language.Str(StopaUstBil, format_StopaUstBil);
			}
			set {
				// Text is parsed as a yes/no value against the X(5) format with no range (null)
				// and false as the fallback. The result goes through the bool setter, so it only
				// counts as a change if the truth value actually flips.
				StopaUstBil = Language.ValBool(value, format_StopaUstBil, null, false); }
		}
		#endregion

		#region StopaUstPod

		public virtual string FormatStopaUstPod {
			get {
				return format_StopaUstPod;
			}
		}

		public virtual bool StopaUstPod {
			get {
				return field_StopaUstPod;
			}
			set {
				// StopaUstPod is the tax-side counterpart of StopaUstBil, with the same raw bool
				// comparison.
				if( field_StopaUstPod != value ) {
					field_StopaUstPod = value;
					isDirty_StopaUstPod = true;
					if (handlerUpdate_StopaUstPod != null) { handlerUpdate_StopaUstPod(this, null); }
				}
			}
		}

		public virtual string StopaUstPod_String {
			get {
				return Language.Str(StopaUstPod, format_StopaUstPod);
			}
			set {
				// Text is parsed as yes/no with a fallback of false, the same as
				// StopaUstBil_String.
				StopaUstPod = Language.ValBool(value, format_StopaUstPod, null, false); }
		}
		#endregion

		#region StopaBil

		public virtual string FormatStopaBil {
			get {
				return format_StopaBil;
			}
		}

		public virtual decimal StopaBil {
			get {
				return field_StopaBil;
			}
			set {
				// The incoming value is rounded to 2 decimals before the comparison, so 12.344
				// assigned over a stored 12.34 counts as unchanged: no dirty flag and no
				// Changed_StopaBil event. The stored value is always the rounded one.
				if( field_StopaBil != Numbers.Round(value, 2) ) {
					field_StopaBil = Numbers.Round(value, 2);
					isDirty_StopaBil = true;
					if (handlerUpdate_StopaBil != null) { handlerUpdate_StopaBil(this, null); }
				}
			}
		}

		public virtual string StopaBil_String {
			get {
				return Language.Str(StopaBil, format_StopaBil);
			}
			set {
				// ValDec is given no range argument, only the format and a fallback of 0. The
				// parsed value is then rounded to 2 decimals by the StopaBil setter.
				StopaBil = Language.ValDec(value, format_StopaBil, 0); }
		}
		#endregion

		#region StopaPod

		public virtual string FormatStopaPod {
			get {
				return format_StopaPod;
			}
		}

		public virtual decimal StopaPod {
			get {
				return field_StopaPod;
			}
			set {
				// Rounding to 2 decimals matches the N###.## display format. For example, 19.005
				// is stored rounded, so a later assignment of that rounded value raises no event.
				if( field_StopaPod != Numbers.Round(value, 2) ) {
					field_StopaPod = Numbers.Round(value, 2);
					isDirty_StopaPod = true;
					if (handlerUpdate_StopaPod != null) { handlerUpdate_StopaPod(this, null); }
				}
			}
		}

		public virtual string StopaPod_String {
			get {
				return Language.Str(StopaPod, format_StopaPod);
			}
			set {
				// Parsing follows the same rules as StopaBil_String: format-driven, with a
				// fallback of 0 and the setter's 2-decimal rounding.
				StopaPod = Language.ValDec(value, format_StopaPod, 0); }
		}
		#endregion

		#region WspPodwBil

		public virtual string FormatWspPodwBil {
			get {
				return format_WspPodwBil;
			}
		}

		public virtual decimal WspPodwBil {
			get {
				return field_WspPodwBil;
			}
			set {
				// WspPodwBil is also rounded to 2 decimals, matching N##.##. Note that
				// WspSkupNskup's format keeps 4 decimals, so its setter must not reuse this
				// 2-decimal rounding.
				if( field_WspPodwBil != Numbers.Round(value, 2) ) {
					field_WspPodwBil = Numbers.Round(value, 2);
					isDirty_WspPodwBil = true;
					if (handlerUpdate_WspPodwBil != null) { handlerUpdate_WspPodwBil(this, null); }
				}
			}
		}

		public virtual string WspPodwBil_String {
			get {
				return Language.Str(WspPodwBil, format_WspPodwBil);
			}
			set {
				// The fallback is 0 and the result is rounded to 2 decimals by the setter.
				WspPodwBil = Language.ValDec(value, format_WspPodwBil, 0); }
		}
		#endregion

		#region WspPodwPod

		public virtual string FormatWspPodwPod {
			get {
				return format_WspPodwPod;
			}
		}
		#endregion

		#endregion
	}

	#endregion
}
