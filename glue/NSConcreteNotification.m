#import "Glue.h"

/* NSConcreteNotification.cs declares no exports of its own: its constructor allocates through NSObject. */
