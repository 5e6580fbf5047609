/*
 * Pairs an Address with a prefix length and clears the host bits of that Address in place. It
 * steps from one subnet to the next by counting in the bits between two prefixes.
 */
namespace IPv6
{
	public class Subnet
	{
		public Address Addr;
		public int Pref;

		public Subnet(Address Addr, int Pref)
		{
			this.Addr = Addr;
			this.Pref = Pref;
			Normalise();
		}

		void Normalise()
		{
			for (int i = 128; i > Pref; i--)
			{
				int B = Address.ByteIndex(i);
				int b = Address.BitIndex(i);
				Addr.Raw[B] = Address.UnsetBit(Addr.Raw[B], b);
			}
		}

		public Address Address
		{
			get
			{
				return Addr;
			}
		}

		public int Prefix
		{
			get
			{
				return Pref;
			}
		}

		public static int Next(Address Addr, int NetPrefix, int SubPrefix)
		{
			// Adds one at bit SubPrefix and carries toward NetPrefix. It returns 0, leaving the
			// bits unchanged, when bits NetPrefix+1 through SubPrefix are all already set.
			if (NetPrefix >= SubPrefix) return 0; //done
			int B = Address.ByteIndex(SubPrefix);
			int b = Address.BitIndex(SubPrefix);
			if (Address.BitIsSet(Addr.Raw[B], b) != 0)
			{
				if (Next(Addr, NetPrefix, SubPrefix - 1) == 0) return 0; //done
				else Addr.Raw[B] = Address.UnsetBit(Addr.Raw[B], b);
			}
			else Addr.Raw[B] = Address.SetBit(Addr.Raw[B], b);
			return 1; //carry bit
		}

		public override string ToString()
		{
			return Addr.ToString() + "/" + Pref.ToString();
		}
	}
}
