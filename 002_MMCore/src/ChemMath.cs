namespace MMCore {
	/// <summary>
	/// Small utilities that are used in various places in the computational chemistry
	/// area.
	/// </summary>
	public class ChemMath {
		/// <summary>
		/// The number of Joules (in SI unites) of energy in a calorie.
		/// This is defined by the relation 1 cal = 4.184 J.
		/// </summary>
		public static double JOULES_IN_CALORIE = 4.184;

		/// <summary>
		/// Change from Calories to Joules.
		/// </summary>
		/// <param name="cal">The amount of calories</param>
		/// <returns>The equivalent amount of joules</returns>
		public static double CaloriesToJoules(double cal) {
			// Example: 2.5 cal times 4.184 gives 10.46 J.
			return cal * JOULES_IN_CALORIE;
		}

		/// <summary>
		/// Change from Joules to Calories
		/// </summary>
		/// <param name="jou">The amount of joules</param>
		/// <returns>The equivalent amount of calories</returns>
		public static double JoulesToCalories(double jou) {
			// Example: 10.46 J divided by 4.184 gives 2.5 cal; the field is public and writable,
			// so changing it changes both directions at once.
			return jou / JOULES_IN_CALORIE;
		}
	}
}
