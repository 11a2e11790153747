/*
 * Maps an integer input to an integer result through fixed constant arithmetic. ResolveCode
 * matches the input against switch cases plus one extra equality test and has a shared fallback
 * return. ResolveFallbackCode tests one value before its own switch and ends in a default result.
 * Neither method keeps state, so calls may come in any order.
 */
namespace ObriNo.CarryMap
{
    internal sealed class ConstantResolver
    {
        internal static int ResolveCode(int value)
        {
			var v = value;
			// Subtracting a constant offset makes each case label match exactly one input; cases
			// 2, 5 and 6 only break, so they reach the shared return below.
			switch (v - ~(-86 << 1 >> 2))
			{
				default:
					{
                        // Inputs matching no case get this one further equality test, and on
                        // failure also fall to the final return.
                        if (v == 6784 >> 7)
                        { return ~ unchecked (~-~144781063 - -144781052); }
                        break;
					}

                case 7:
                    { return unchecked(~ (-874787279 + 229466788 - -652756734) + 7436248); }
                case 1:
                    { return unchecked((((91649519)) - 47164224 - 44485295)); }
                case 0:
                    { return unchecked((((6>>1)))); }
                case 4:
                    { return unchecked(546386666 - -163212884 ^ 709599548); }
                case 3:
                    { return unchecked(~ (~(-871674558 ^ 693546761) ^ 180477127) - -274973057); }
                case 2:
                    {
                        break;
                    }

                case 5:
                    {
                        break;
                    }

                case 6:
                    {
                        break;
                    }
			}
            // Shared result for cases 2, 5 and 6 and for default inputs that fail the inner test;
            // unchecked lets the constant arithmetic wrap instead of failing to compile.
            return ~ unchecked(-(-784615082 + 552622758) - 231992324);
        }

        internal static int ResolveFallbackCode(int value)
        {
			var v = value;
			// This check runs before the switch, so an input it matches never reaches the case
			// tests.
			if (v == (unchecked((53557379) + -415362196 ^ 357767362) + 12824091) >> 3)
			{ return unchecked(-(343122751) + 476839615 - -394764054 ^ 528480919); }
			switch (v - ((unchecked(-(332202202 ^ -162766081) ^ -302531618) - -142007579) >> 4))
			{
				case 0:
					{
						return unchecked((-((-((-41604259 + 41604335)<<4))>>6)));
					}

				case 2:
					{
						return unchecked(((604328456 - -28835837 ^ 224145277) >> 2) - 171466522) >> 2;
					}

				// Any input not matched above or by cases 0 and 2 gets this result.
				default:
					{ return ((((unchecked(-(341692229))))^341692231)>>2); }
			}
        }
    }
}
