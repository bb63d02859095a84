namespace Pririlin.Logic
{
	public abstract class EnumItem<T, S> : WebClass<S>
	{
		private T id;

		private string value;

		public T ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public string Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
			}
		}

		/// <summary>
		/// Declared abstract so that every derived item must supply its own ToString.
		/// </summary>
		public abstract override string ToString();
	}
}
