/* Stand-in for the iOS side of PushController (a device, not rebuilt): it prints each
   registration and keeps the last user id, which _PushNotificationIOSLastUserId returns. */
#include <stdio.h>

static int lastUserId;

void _PushNotificationIOS(int iUserId) {
	lastUserId = iUserId;
	printf("_PushNotificationIOS(%d)\n", iUserId);
	fflush(stdout);
}

int _PushNotificationIOSLastUserId(void) {
	return lastUserId;
}
