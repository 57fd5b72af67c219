namespace AnimationOrTween
{
	/// <summary>
	/// Most versatile type of direction, just blindly tries to plays stuff either as a forward animation, a
	/// reverse animation, or in an unspecified direction depending on the state of the object.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward are -1 and 1, so the value works as a sign. Toggle is 0, the
		/// default.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// Action to take if the animation is disabled (animation components are disabled by default).
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}

	/// <summary>
	/// Action to take when the animation finishes playing.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Same -1/0/1 layout as Direction, matching reverse and forward.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
