/*
 * Stand-in for EncryptUA.dll, a native library of the device's maker that the
 * Upgrade page imports (quec_ua_encypt, Cdecl, string in, string out). It does
 * not imitate the maker's encryption: it returns a malloc'ed string with the
 * uppercase hex of the first nLength bytes of its input (the caller frees it).
 *
 * Build (beside SoltaTix.exe, where Mono finds it for "EncryptUA.dll"):
 *   gcc -shared -fPIC -o libEncryptUA.so stubs/EncryptUA.c
 */
#include <stdlib.h>
#include <string.h>

char *quec_ua_encypt(const char *s1, unsigned int nLength)
{
    static const char hex[] = "0123456789ABCDEF";
    size_t n = strnlen(s1, nLength);
    char *out = malloc(n * 2 + 1);
    size_t i;

    for (i = 0; i < n; i++) {
        out[i * 2] = hex[(unsigned char)s1[i] >> 4];
        out[i * 2 + 1] = hex[(unsigned char)s1[i] & 0x0F];
    }
    out[n * 2] = '\0';
    return out;
}
