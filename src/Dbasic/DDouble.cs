using System;

namespace Dbasic {
	// An exponent: x * new DDouble(n) is x to the power n (used by __main_kruchenie).
	public class DDouble {
		private double power;
		public DDouble(double power){
			this.power = power;
		}
		public static double operator *(double x, DDouble n){
			return Math.Pow(x, n.power);
		}
	}
}
