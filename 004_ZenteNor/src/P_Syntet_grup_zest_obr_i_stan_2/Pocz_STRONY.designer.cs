namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2 {
	public class Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_3
	: KMPRuntime.Report.TextOutputForm {
		private Pocz_STRONY_1 parent;
		public Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_3() { }
		public Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_3(Pocz_STRONY_1 parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			int[] size=new int[2];
			size[0]=273;
			size[1]=10;
			return size;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(0,0,272,1,(string)record.Data[0]);
			base.TextField(0,1,9,1,(string)record.Data[1]);
			base.TextField(165,1,55,1,(string)record.Data[2]);
			base.TextField(0,2,80,1,(string)record.Data[3]);
			base.TextField(0,3,220,1,"|------|----------------------------------------|-------------------------------|-------------------------------|-------------------------------|---------------|-----------------------------------------------|-------|--|");
			base.TextField(0,4,8,1,"|Grupa |");
			base.TextField(22,4,9,1,"N a z w a");
			base.TextField(48,4,13,1,"| B I L A N S");
			base.TextField(64,4,17,1,"O T W A R C I A |");
			base.TextField(87,4,17,1,"P R Z Y C H O D Y");
			base.TextField(112,4,1,1,"|");
			base.TextField(121,4,15,1,"R O Z C H O D Y");
			base.TextField(144,4,17,1,"|Umorzenie bie- |");
			base.TextField(166,4,36,1,"STAN NA KONIEC OKRESU OBLICZENIOWEGO");
			base.TextField(208,4,12,1,"|Stopień|Uw|");
			base.TextField(0,5,1,1,"|");
			base.TextField(7,5,1,1,"|");
			base.TextField(24,5,5,1,"grupy");
			base.TextField(48,5,172,1,"|---------------|-------------------------------|-------------------------------|---------------|-żące za wybra-|---------------|---------------|---------------|umorze-|ag|");
			base.TextField(0,6,1,1,"|");
			base.TextField(7,6,1,1,"|");
			base.TextField(20,6,15,1,"śr.trw. lub WNP");
			base.TextField(48,6,106,1,"|Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie rozch|-ny okres");
			base.TextField(160,6,46,1,"|Wartość brutto |Umorz.narastaj.|Wartość netto");
			base.TextField(208,6,12,1,"|nia w %|i |");
			base.TextField(0,7,220,1,"|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			base.TextField(0,8,1,1,"|");
			base.TextField(3,8,1,1,"1");
			base.TextField(7,8,1,1,"|");
			base.TextField(26,8,1,1,"2");
			base.TextField(48,8,1,1,"|");
			base.TextField(57,8,1,1,"3");
			base.TextField(64,8,1,1,"|");
			base.TextField(73,8,1,1,"4");
			base.TextField(80,8,1,1,"|");
			base.TextField(89,8,1,1,"5");
			base.TextField(96,8,1,1,"|");
			base.TextField(105,8,1,1,"6");
			base.TextField(112,8,1,1,"|");
			base.TextField(121,8,1,1,"7");
			base.TextField(128,8,1,1,"|");
			base.TextField(136,8,1,1,"8");
			base.TextField(144,8,1,1,"|");
			base.TextField(152,8,1,1,"9");
			base.TextField(160,8,1,1,"|");
			base.TextField(168,8,2,1,"10");
			base.TextField(176,8,1,1,"|");
			base.TextField(183,8,2,1,"11");
			base.TextField(192,8,1,1,"|");
			base.TextField(200,8,2,1,"12");
			base.TextField(208,8,1,1,"|");
			base.TextField(212,8,2,1,"13");
			base.TextField(216,8,4,1,"|14|");
			base.TextField(0,9,220,1,"|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
		}
		public override void Read() {
			parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku=KMPRuntime.Lang.Language.ValStr(base.TextRead(0,0,272,1),parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa=KMPRuntime.Lang.Language.ValStr(base.TextRead(0,1,9,1),parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku=KMPRuntime.Lang.Language.ValStr(base.TextRead(165,1,55,1),parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
	public class Report_Pocz_STRONY_Nagl_STR_pelny_waski_3
	: KMPRuntime.Report.TextOutputForm {
		private Pocz_STRONY_1 parent;
		public Report_Pocz_STRONY_Nagl_STR_pelny_waski_3() { }
		public Report_Pocz_STRONY_Nagl_STR_pelny_waski_3(Pocz_STRONY_1 parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			int[] size=new int[2];
			size[0]=273;
			size[1]=11;
			return size;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(0,0,272,1,(string)record.Data[0]);
			base.TextField(0,1,9,1,(string)record.Data[1]);
			base.TextField(101,1,55,1,(string)record.Data[2]);
			base.TextField(0,2,80,1,(string)record.Data[3]);
			base.TextField(0,3,156,1,"|------|----------------------------------------|---------------|---------------|---------------|---------------|-------------------------------|-------|--|");
			base.TextField(0,4,1,1,"|");
			base.TextField(7,4,1,1,"|");
			base.TextField(21,4,1,1,"N");
			base.TextField(24,4,1,1,"a");
			base.TextField(27,4,1,1,"z");
			base.TextField(30,4,1,1,"w");
			base.TextField(33,4,1,1,"a");
			base.TextField(48,4,17,1,"|BILANS OTWARCIA|");
			base.TextField(68,4,9,1,"PRZYCHODY");
			base.TextField(80,4,1,1,"|");
			base.TextField(84,4,8,1,"ROZCHODY");
			base.TextField(96,4,60,1,"|Umorzenie bie- | STAN NA KONIEC OKRESU OBLICZEŃ|Stopień|Uw|");
			base.TextField(0,5,8,1,"|Grupa |");
			base.TextField(23,5,9,1,"g r u p y");
			base.TextField(48,5,108,1,"|-----------------------------------------------|-żące za wybra-|---------------|---------------|umorze-|ag|");
			base.TextField(0,6,1,1,"|");
			base.TextField(7,6,1,1,"|");
			base.TextField(20,6,16,1,"śr. trw. lub WNP");
			base.TextField(48,6,49,1,"|Wartość początk|Wartość początk|Wartość początk|");
			base.TextField(100,6,9,1,"-ny okres");
			base.TextField(112,6,44,1,"|Wartość brutto | Wartość netto |nia w %|i |");
			base.TextField(0,7,1,1,"|");
			base.TextField(7,7,1,1,"|");
			base.TextField(48,7,49,1,"|Umorzenie dot. |Umorzenie dot. |Umorzenie dot. |");
			base.TextField(112,7,17,1,"|Umorz.narastaj.|");
			base.TextField(144,7,1,1,"|");
			base.TextField(152,7,1,1,"|");
			base.TextField(155,7,1,1,"|");
			base.TextField(0,8,156,1,"|-------------------------------------------------------|---------------|---------------|-------------------------------|----------------------------------|");
			base.TextField(0,9,1,1,"|");
			base.TextField(4,9,1,1,"1");
			base.TextField(7,9,1,1,"|");
			base.TextField(27,9,1,1,"2");
			base.TextField(48,9,1,1,"|");
			base.TextField(52,9,1,1,"3");
			base.TextField(56,9,1,1,"|");
			base.TextField(60,9,1,1,"4");
			base.TextField(64,9,1,1,"|");
			base.TextField(68,9,1,1,"5");
			base.TextField(72,9,1,1,"|");
			base.TextField(76,9,1,1,"6");
			base.TextField(80,9,1,1,"|");
			base.TextField(85,9,1,1,"7");
			base.TextField(88,9,1,1,"|");
			base.TextField(92,9,1,1,"8");
			base.TextField(96,9,1,1,"|");
			base.TextField(103,9,1,1,"9");
			base.TextField(112,9,1,1,"|");
			base.TextField(116,9,2,1,"10");
			base.TextField(120,9,1,1,"|");
			base.TextField(123,9,2,1,"11");
			base.TextField(128,9,1,1,"|");
			base.TextField(136,9,2,1,"12");
			base.TextField(144,9,1,1,"|");
			base.TextField(147,9,2,1,"13");
			base.TextField(152,9,4,1,"|14|");
			base.TextField(0,10,156,1,"|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
		}
		public override void Read() {
			parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku=KMPRuntime.Lang.Language.ValStr(base.TextRead(0,0,272,1),parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa=KMPRuntime.Lang.Language.ValStr(base.TextRead(0,1,9,1),parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku=KMPRuntime.Lang.Language.ValStr(base.TextRead(101,1,55,1),parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
	public class Report_Pocz_STRONY_Koniec_strony_3
	: KMPRuntime.Report.TextOutputForm {
		private Pocz_STRONY_1 parent;
		public Report_Pocz_STRONY_Koniec_strony_3() { }
		public Report_Pocz_STRONY_Koniec_strony_3(Pocz_STRONY_1 parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			int[] size=new int[2];
			size[0]=273;
			size[1]=1;
			return size;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(1,0,9,1,"c.d. str.");
			base.TextField(11,0,6,1,(string)record.Data[0],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			base.TextField(18,0,1,1,(string)record.Data[1]);
		}
		public override void Read() {
			parent.parent.parent.parent.parent.v_NR_Strony_wydruku_String=base.TextRead(11,0,6,1);
		}
	}
	public class Report_Pocz_STRONY_Nagl_str_krotki_szeroki_3
	: KMPRuntime.Report.TextOutputForm {
		private Pocz_STRONY_1 parent;
		public Report_Pocz_STRONY_Nagl_str_krotki_szeroki_3() { }
		public Report_Pocz_STRONY_Nagl_str_krotki_szeroki_3(Pocz_STRONY_1 parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			int[] size=new int[2];
			size[0]=273;
			size[1]=6;
			return size;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(0,0,272,1,(string)record.Data[0]);
			base.TextField(0,1,9,1,(string)record.Data[1]);
			base.TextField(165,1,55,1,(string)record.Data[2]);
			base.TextField(0,2,80,1,(string)record.Data[3]);
			base.TextField(0,3,220,1,"|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
			base.TextField(0,4,1,1,"|");
			base.TextField(3,4,1,1,"1");
			base.TextField(7,4,1,1,"|");
			base.TextField(26,4,1,1,"2");
			base.TextField(48,4,1,1,"|");
			base.TextField(57,4,1,1,"3");
			base.TextField(64,4,1,1,"|");
			base.TextField(73,4,1,1,"4");
			base.TextField(80,4,1,1,"|");
			base.TextField(89,4,1,1,"5");
			base.TextField(96,4,1,1,"|");
			base.TextField(105,4,1,1,"6");
			base.TextField(112,4,1,1,"|");
			base.TextField(121,4,1,1,"7");
			base.TextField(128,4,1,1,"|");
			base.TextField(136,4,1,1,"8");
			base.TextField(144,4,1,1,"|");
			base.TextField(152,4,1,1,"9");
			base.TextField(160,4,1,1,"|");
			base.TextField(168,4,2,1,"10");
			base.TextField(176,4,1,1,"|");
			base.TextField(183,4,2,1,"11");
			base.TextField(192,4,1,1,"|");
			base.TextField(200,4,2,1,"12");
			base.TextField(208,4,1,1,"|");
			base.TextField(212,4,2,1,"13");
			base.TextField(216,4,4,1,"|14|");
			base.TextField(0,5,220,1,"|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
		}
		public override void Read() {
			parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku=KMPRuntime.Lang.Language.ValStr(base.TextRead(0,0,272,1),parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa=KMPRuntime.Lang.Language.ValStr(base.TextRead(0,1,9,1),parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku=KMPRuntime.Lang.Language.ValStr(base.TextRead(165,1,55,1),parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
	public class Report_Pocz_STRONY_Nagl_str_krotki_waski_3
	: KMPRuntime.Report.TextOutputForm {
		private Pocz_STRONY_1 parent;
		public Report_Pocz_STRONY_Nagl_str_krotki_waski_3() { }
		public Report_Pocz_STRONY_Nagl_str_krotki_waski_3(Pocz_STRONY_1 parent) {
			this.parent=parent;
		}
		protected override int[] GetSize() {
			int[] size=new int[2];
			size[0]=273;
			size[1]=6;
			return size;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			base.TextField(0,0,272,1,(string)record.Data[0]);
			base.TextField(0,1,9,1,(string)record.Data[1]);
			base.TextField(101,1,55,1,(string)record.Data[2]);
			base.TextField(0,2,80,1,(string)record.Data[3]);
			base.TextField(0,3,156,1,"|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
			base.TextField(0,4,1,1,"|");
			base.TextField(4,4,1,1,"1");
			base.TextField(7,4,1,1,"|");
			base.TextField(27,4,1,1,"2");
			base.TextField(48,4,1,1,"|");
			base.TextField(52,4,1,1,"3");
			base.TextField(56,4,1,1,"|");
			base.TextField(60,4,1,1,"4");
			base.TextField(64,4,1,1,"|");
			base.TextField(68,4,1,1,"5");
			base.TextField(72,4,1,1,"|");
			base.TextField(76,4,1,1,"6");
			base.TextField(80,4,1,1,"|");
			base.TextField(85,4,1,1,"7");
			base.TextField(88,4,1,1,"|");
			base.TextField(92,4,1,1,"8");
			base.TextField(96,4,1,1,"|");
			base.TextField(103,4,1,1,"9");
			base.TextField(112,4,1,1,"|");
			base.TextField(116,4,2,1,"10");
			base.TextField(120,4,1,1,"|");
			base.TextField(123,4,2,1,"11");
			base.TextField(128,4,1,1,"|");
			base.TextField(136,4,2,1,"12");
			base.TextField(144,4,1,1,"|");
			base.TextField(147,4,2,1,"13");
			base.TextField(152,4,4,1,"|14|");
			base.TextField(0,5,156,1,"|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
		}
		public override void Read() {
			parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku=KMPRuntime.Lang.Language.ValStr(base.TextRead(0,0,272,1),parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
			parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa=KMPRuntime.Lang.Language.ValStr(base.TextRead(0,1,9,1),parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
			parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku=KMPRuntime.Lang.Language.ValStr(base.TextRead(101,1,55,1),parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
		}
	}
}
