using System.Collections.Generic;
using System.Collections;

namespace BraleVio
{
    public class PrimitiveCollection : CollectionBase
    {
		public PrimitiveCollection()
		{
		}

		public void Add(Primitive o)
		{
			// Invokes the base class Add method.
			List.Add(o);
			
		}

		/// <summary>
		/// An item not in the list makes the base class throw; the empty catch turns that into no
		/// change.
		/// </summary>
		public void Remove(Primitive o)
		{
			// Invokes the base class Remove method.
			try
			{
				List.Remove(o);
			}
			catch
			{
			}

		}


		public Primitive this[int index]
		{
			get
			{
				return ((Primitive)List[index]);
			}
			set
			{
				List[index] = value;
			}
		}
    }
}
