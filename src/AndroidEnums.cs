/// <summary>
/// Integer-backed enums for activity result codes, dialog outcomes, profile image sizes and nine
/// screen positions, each member pinned to an explicit value.
/// </summary>
public enum AdroidActivityResultCodes : int {
	RESULT_OK = -1,
	RESULT_CANCELED = 0,
	RESULT_FIRST_USER = 1,
}

public enum AndroidDialogResult : int {
	YES = 0,
	NO = 1,
	RATED = 2,
	REMIND = 3,
	DECLINED = 4,
	CLOSED = 5,
}

public enum FacebookProfileImageSize : int {
	large = 0,
	normal = 1,
	small = 2,
	square = 3,
}

public enum ScreenPosition : int {
	UpperLeft = 0,
	UpperMiddle = 1,
	UpperRight = 2,
	Left = 3,
	Middle = 4,
	Right = 5,
	LowerLeft = 6,
	LowerMiddle = 7,
	LowerRight = 8,
}
