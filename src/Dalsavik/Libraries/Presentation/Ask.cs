namespace Dalsavik.Libraries.Presentation {
	/// <summary>
	/// The questions an application may ask its user, and the answers.
	/// </summary>
	public static class Ask {
		public enum Questions {
			OKCancel,
			YesNo
		}
		public enum Result {
			OK,
			Cancel,
			Yes,
			No
		}
	}
}
