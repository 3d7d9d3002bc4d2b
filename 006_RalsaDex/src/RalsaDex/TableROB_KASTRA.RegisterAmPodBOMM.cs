namespace RalsaDex
{
	public partial class TableROB_KASTRA : global::KMPRuntime.Database.ISqlTable
	{
		public virtual void RegisterAmPodBOMM(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)AmPodBOMM.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				AmPodBOMM.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				AmPodBOMM.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return AmPodBOMM.isDirty_S_Kwota;
			};
			
			reflect.Register("AmPodBOMM", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterAmPodBiezMM(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)AmPodBiezMM.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				AmPodBiezMM.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				AmPodBiezMM.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return AmPodBiezMM.isDirty_S_Kwota;
			};
			
			reflect.Register("AmPodBiezMM", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterAmPodKorMM(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)AmPodKorMM.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				AmPodKorMM.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				AmPodKorMM.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return AmPodKorMM.isDirty_S_Kwota;
			};
			
			reflect.Register("AmPodKorMM", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterAmPodRozCzMM(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)AmPodRozCzMM.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				AmPodRozCzMM.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				AmPodRozCzMM.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return AmPodRozCzMM.isDirty_S_Kwota;
			};
			
			reflect.Register("AmPodRozCzMM", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterAmNKUPRR(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)AmNKUPRR.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				AmNKUPRR.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				AmNKUPRR.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return AmNKUPRR.isDirty_S_Kwota;
			};
			
			reflect.Register("AmNKUPRR", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterAmNKUPMM(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)AmNKUPMM.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				AmNKUPMM.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				AmNKUPMM.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return AmNKUPMM.isDirty_S_Kwota;
			};
			
			reflect.Register("AmNKUPMM", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterAmBilNarast(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)AmBilNarast.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				AmBilNarast.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				AmBilNarast.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return AmBilNarast.isDirty_S_Kwota;
			};
			
			reflect.Register("AmBilNarast", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterAmPodNarast(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)AmPodNarast.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				AmPodNarast.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				AmPodNarast.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return AmPodNarast.isDirty_S_Kwota;
			};
			
			reflect.Register("AmPodNarast", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterDotacNKUPNarast(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)DotacNKUPNarast.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				DotacNKUPNarast.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				DotacNKUPNarast.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return DotacNKUPNarast.isDirty_S_Kwota;
			};
			
			reflect.Register("DotacNKUPNarast", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterDotacNKUPRR(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)DotacNKUPRR.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				DotacNKUPRR.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				DotacNKUPRR.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return DotacNKUPRR.isDirty_S_Kwota;
			};
			
			reflect.Register("DotacNKUPRR", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterDotacNKUPMM(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)DotacNKUPMM.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				DotacNKUPMM.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				DotacNKUPMM.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return DotacNKUPMM.isDirty_S_Kwota;
			};
			
			reflect.Register("DotacNKUPMM", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterDotacNRozCzRR(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)DotacNRozCzRR.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				DotacNRozCzRR.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				DotacNRozCzRR.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return DotacNRozCzRR.isDirty_S_Kwota;
			};
			
			reflect.Register("DotacNRozCzRR", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterDotacNRozCzMM(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)DotacNRozCzMM.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				DotacNRozCzMM.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				DotacNRozCzMM.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return DotacNRozCzMM.isDirty_S_Kwota;
			};
			
			reflect.Register("DotacNRozCzMM", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterUlgaInwNarast(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)UlgaInwNarast.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				UlgaInwNarast.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				UlgaInwNarast.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return UlgaInwNarast.isDirty_S_Kwota;
			};
			
			reflect.Register("UlgaInwNarast", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterUlgaInwRR(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)UlgaInwRR.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				UlgaInwRR.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				UlgaInwRR.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return UlgaInwRR.isDirty_S_Kwota;
			};
			
			reflect.Register("UlgaInwRR", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterUlgaInwMM(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)UlgaInwMM.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				UlgaInwMM.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				UlgaInwMM.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return UlgaInwMM.isDirty_S_Kwota;
			};
			
			reflect.Register("UlgaInwMM", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterUlgaInwRozCzRR(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)UlgaInwRozCzRR.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				UlgaInwRozCzRR.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				UlgaInwRozCzRR.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return UlgaInwRozCzRR.isDirty_S_Kwota;
			};
			
			reflect.Register("UlgaInwRozCzRR", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterUlgaInwRozCzMM(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)UlgaInwRozCzMM.S_Kwota;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				UlgaInwRozCzMM.S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				UlgaInwRozCzMM.field_S_Kwota = (System.Decimal)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return UlgaInwRozCzMM.isDirty_S_Kwota;
			};
			
			reflect.Register("UlgaInwRozCzMM", @"ROB KASTRA", typeof(System.Decimal), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterSyRoMaj(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)SyRoMaj.SySlownik;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				SyRoMaj.SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				SyRoMaj.field_SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return SyRoMaj.isDirty_SySlownik;
			};
			
			reflect.Register("SyRoMaj", @"ROB KASTRA", typeof(System.String), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterSyGrRoMaj(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)SyGrRoMaj.SySlownik;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				SyGrRoMaj.SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				SyGrRoMaj.field_SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return SyGrRoMaj.isDirty_SySlownik;
			};
			
			reflect.Register("SyGrRoMaj", @"ROB KASTRA", typeof(System.String), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterSyGoWy(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)SyGoWy.SySlownik;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				SyGoWy.SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				SyGoWy.field_SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return SyGoWy.isDirty_SySlownik;
			};
			
			reflect.Register("SyGoWy", @"ROB KASTRA", typeof(System.String), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterSyRodzDz(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)SyRodzDz.SySlownik;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				SyRodzDz.SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				SyRodzDz.field_SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return SyRodzDz.isDirty_SySlownik;
			};
			
			reflect.Register("SyRodzDz", @"ROB KASTRA", typeof(System.String), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterSyRodzWNP1(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)SyRodzWNP1.SySlownik;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				SyRodzWNP1.SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				SyRodzWNP1.field_SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return SyRodzWNP1.isDirty_SySlownik;
			};
			
			reflect.Register("SyRodzWNP1", @"ROB KASTRA", typeof(System.String), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterSyGrWNP(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)SyGrWNP.SySlownik;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				SyGrWNP.SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				SyGrWNP.field_SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return SyGrWNP.isDirty_SySlownik;
			};
			
			reflect.Register("SyGrWNP", @"ROB KASTRA", typeof(System.String), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterSyDost(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)SyDost.Konto_anal_;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				SyDost.Konto_anal_ = (System.Int32)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				SyDost.field_Konto_anal_ = (System.Int32)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return SyDost.isDirty_Konto_anal_;
			};
			
			reflect.Register("SyDost", @"ROB KASTRA", typeof(System.Int32), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterSyDotacji(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)SyDotacji.SySlownik;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				SyDotacji.SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				SyDotacji.field_SySlownik = (System.String)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return SyDotacji.isDirty_SySlownik;
			};
			
			reflect.Register("SyDotacji", @"ROB KASTRA", typeof(System.String), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterWskRozchCa(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)WskRozchCa.Tak_Nie_P;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				WskRozchCa.Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				WskRozchCa.field_Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return WskRozchCa.isDirty_Tak_Nie_P;
			};
			
			reflect.Register("WskRozchCa", @"ROB KASTRA", typeof(System.Boolean), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterWskPrzerzutu(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)WskPrzerzutu.Tak_Nie_P;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				WskPrzerzutu.Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				WskPrzerzutu.field_Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return WskPrzerzutu.isDirty_Tak_Nie_P;
			};
			
			reflect.Register("WskPrzerzutu", @"ROB KASTRA", typeof(System.Boolean), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterWskLaczenia(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)WskLaczenia.Tak_Nie_P;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				WskLaczenia.Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				WskLaczenia.field_Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return WskLaczenia.isDirty_Tak_Nie_P;
			};
			
			reflect.Register("WskLaczenia", @"ROB KASTRA", typeof(System.Boolean), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterWskPodzialu(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)WskPodzialu.Tak_Nie_P;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				WskPodzialu.Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				WskPodzialu.field_Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return WskPodzialu.isDirty_Tak_Nie_P;
			};
			
			reflect.Register("WskPodzialu", @"ROB KASTRA", typeof(System.Boolean), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterWspPrzeceny(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)WspPrzeceny.Tak_Nie_P;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				WspPrzeceny.Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				WspPrzeceny.field_Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return WspPrzeceny.isDirty_Tak_Nie_P;
			};
			
			reflect.Register("WspPrzeceny", @"ROB KASTRA", typeof(System.Boolean), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterWskZmianKRST(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)WskZmianKRST.Tak_Nie_P;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				WskZmianKRST.Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				WskZmianKRST.field_Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return WskZmianKRST.isDirty_Tak_Nie_P;
			};
			
			reflect.Register("WskZmianKRST", @"ROB KASTRA", typeof(System.Boolean), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterWskModerniz(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)WskModerniz.Tak_Nie_P;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				WskModerniz.Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				WskModerniz.field_Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return WskModerniz.isDirty_Tak_Nie_P;
			};
			
			reflect.Register("WskModerniz", @"ROB KASTRA", typeof(System.Boolean), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterWskDokOper(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)WskDokOper.Tak_Nie_P;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				WskDokOper.Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				WskDokOper.field_Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return WskDokOper.isDirty_Tak_Nie_P;
			};
			
			reflect.Register("WskDokOper", @"ROB KASTRA", typeof(System.Boolean), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterWskWNP(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)WskWNP.Tak_Nie_P;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				WskWNP.Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				WskWNP.field_Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return WskWNP.isDirty_Tak_Nie_P;
			};
			
			reflect.Register("WskWNP", @"ROB KASTRA", typeof(System.Boolean), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterWskModOpis(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)WskModOpis.Tak_Nie_P;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				WskModOpis.Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				WskModOpis.field_Tak_Nie_P = (System.Boolean)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return WskModOpis.isDirty_Tak_Nie_P;
			};
			
			reflect.Register("WskModOpis", @"ROB KASTRA", typeof(System.Boolean), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterDzZakup(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)DzZakup;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				DzZakup = (System.DateTime)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				field_DzZakup = (System.DateTime)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return isDirty_DzZakup;
			};
			
			reflect.Register("DzZakup", @"ROB KASTRA", typeof(System.DateTime), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterDzPrzych(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)DzPrzych;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				DzPrzych = (System.DateTime)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				field_DzPrzych = (System.DateTime)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return isDirty_DzPrzych;
			};
			
			reflect.Register("DzPrzych", @"ROB KASTRA", typeof(System.DateTime), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterDzRozch(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)DzRozch;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				DzRozch = (System.DateTime)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				field_DzRozch = (System.DateTime)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return isDirty_DzRozch;
			};
			
			reflect.Register("DzRozch", @"ROB KASTRA", typeof(System.DateTime), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterDzEkspl(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)DzEkspl;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				DzEkspl = (System.DateTime)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				field_DzEkspl = (System.DateTime)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return isDirty_DzEkspl;
			};
			
			reflect.Register("DzEkspl", @"ROB KASTRA", typeof(System.DateTime), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterRokProd(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)RokProd.Rok;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				RokProd.Rok = (System.Int32)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				RokProd.field_Rok = (System.Int32)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return RokProd.isDirty_Rok;
			};
			
			reflect.Register("RokProd", @"ROB KASTRA", typeof(System.Int32), getValue, setValue, setValueNoProps, isDirty);
		}
		
		
		public virtual void RegisterMiesProd(global::KMPRuntime.Lang.FieldStack reflect)
		{
			
			global::KMPRuntime.Lang.FieldStack.GetValue getValue = delegate()
			{
				return (System.Object)MiesProd.Miesiac;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValue = delegate(System.Object val)
			{
				MiesProd.Miesiac = (System.Int32)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.SetValue setValueNoProps = delegate(System.Object val)
			{
				MiesProd.field_Miesiac = (System.Int32)val;
			};
			
			global::KMPRuntime.Lang.FieldStack.IsDirty isDirty = delegate()
			{
				return MiesProd.isDirty_Miesiac;
			};
			
			reflect.Register("MiesProd", @"ROB KASTRA", typeof(System.Int32), getValue, setValue, setValueNoProps, isDirty);
		}
		
	}
}
