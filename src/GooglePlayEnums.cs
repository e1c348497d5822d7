/// <summary>
/// Integer-backed enums for achievement state and type, leaderboard spans, collections, connection
/// state, requests, log levels, status and activity result codes, room messaging, gender and
/// purchase state. Explicit values fix each member's integer when cast to or from int.
/// </summary>
public enum GPAchievementState : int {
	STATE_UNLOCKED = 0,
	STATE_REVEALED = 1,
	STATE_HIDDEN = 2,
}

public enum GPAchievementType : int {
	TYPE_STANDARD = 0,
	TYPE_INCREMENTAL = 1,
}

/// <summary>
/// Members are listed from the widest span down, but the integers run the other way: TODAY is 0 and
/// ALL_TIME is 2.
/// </summary>
public enum GPBoardTimeSpan : int {
	ALL_TIME = 2,
	WEEK = 1,
	TODAY = 0,
}

public enum GPCollectionType : int {
	GLOBAL = 0,
	FRIENDS = 1,
}

public enum GPConnectionState : int {
	STATE_UNCONFIGURED = 0,
	STATE_DISCONNECTED = 1,
	STATE_CONNECTING = 2,
	STATE_CONNECTED = 3,
}

public enum GPGameRequestType : int {
	TYPE_GIFT = 1,
	TYPE_WISH = 2,
}

public enum GPLogLevel : int {
	VERBOSE = 0,
	INFO = 1,
	WARNING = 2,
	ERROR = 3,
}

/// <summary>
/// Values are not contiguous: 8 to 13 are skipped, and a second group starts at 2000.
/// </summary>
public enum GP_AppStateStatusCodes : int {
	STATUS_OK = 0,
	STATUS_INTERNAL_ERROR = 1,
	STATUS_CLIENT_RECONNECT_REQUIRED = 2,
	STATUS_NETWORK_ERROR_STALE_DATA = 3,
	STATUS_NETWORK_ERROR_NO_DATA = 4,
	STATUS_NETWORK_ERROR_OPERATION_DEFERRED = 5,
	STATUS_NETWORK_ERROR_OPERATION_FAILED = 6,
	STATUS_DEVELOPER_ERROR = 7,
	STATUS_INTERRUPTED = 14,
	STATUS_TIMEOUT = 15,
	STATUS_WRITE_OUT_OF_DATE_VERSION = 2000,
	STATUS_WRITE_SIZE_EXCEEDED = 2001,
	STATUS_STATE_KEY_NOT_FOUND = 2002,
	STATUS_STATE_KEY_LIMIT_EXCEEDED = 2003,
}

/// <summary>
/// The first three members match AdroidActivityResultCodes, with RESULT_OK at -1; the rest start at
/// 10001.
/// </summary>
public enum GP_GamesActivityResultCodes : int {
	RESULT_OK = -1,
	RESULT_CANCELED = 0,
	RESULT_FIRST_USER = 1,
	RESULT_RECONNECT_REQUIRED = 10001,
	RESULT_SIGN_IN_FAILED = 10002,
	RESULT_LICENSE_FAILED = 10003,
	RESULT_APP_MISCONFIGURED = 10004,
	RESULT_LEFT_ROOM = 10005,
	RESULT_NETWORK_FAILURE = 10006,
	RESULT_SEND_REQUEST_FAILED = 10007,
	RESULT_INVALID_ROOM = 10008,
}

public enum GP_RTM_MessageType : int {
	Reliable = 0,
	Unreliable = 1,
}

public enum GP_RTM_PackageType : int {
	RELIABLE = 0,
	UNRELIABLE = 1,
}

public enum GP_RTM_RoomStatus : int {
	ROOM_VARIANT_DEFAULT = -1,
	ROOM_STATUS_INVITING = 0,
	ROOM_STATUS_AUTO_MATCHING = 1,
	ROOM_STATUS_CONNECTING = 2,
	ROOM_STATUS_ACTIVE = 3,
}

/// <summary>
/// Values run Female 0, Male 1, Unknown 2, the reverse of the listed order.
/// </summary>
public enum GoogleGenger : int {
	Unknown = 2,
	Male = 1,
	Female = 0,
}

public enum GooglePurchaseState : int {
	PURCHASED = 0,
	CANCELED = 1,
	REFUNDED = 2,
}
