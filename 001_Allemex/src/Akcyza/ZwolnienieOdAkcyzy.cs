using DevExpress.Xpo;

namespace Allemex.Akcyza
{
	[OptimisticLocking(true)]
	public class ZwolnienieOdAkcyzy : DevExpress.Xpo.XPLiteObject
	{
        private int fId;
		private string fNazwa;

        public ZwolnienieOdAkcyzy()
            :base()
        {
		}

		public ZwolnienieOdAkcyzy(Session session)
			:base(session)
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		[Key(true)]
		public int Id
		{
			get
            {
                return this.fId;
			}
			set
			{
                // SetPropertyValue stores the value through XPO so that the change is tracked.
                SetPropertyValue<int>("Id", ref this.fId, value);
			}
		}

		[Size(512)]
		public string Nazwa
		{
			get
			{
				return this.fNazwa;
			}
			set
			{
				SetPropertyValue<string>("Nazwa", ref this.fNazwa, value);
			}
		}
    }
}
