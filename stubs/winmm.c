/* Stand-in for Windows' winmm.dll, built on Linux as libwinmm.so beside QUIT.exe. No sound device
   is rebuilt: mciSendString prints each command on one line to stderr and answers 0, or 275
   (MCIERR_FILE_NOT_FOUND) to an open of a file that is not there. */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

int mciSendString(const char *command, char *returnString, int returnLength, void *callback)
{
    char file[4096];
    fprintf(stderr, "mciSendString: %s\n", command);
    if (sscanf(command, "open \"%4095[^\"]\"", file) == 1 && access(file, F_OK) != 0)
        return 275;
    return 0;
}
