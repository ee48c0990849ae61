/* Licence stand-in for ash_reg, the maker's native registration key checker. It refuses every
   key: no code registers the program. Mapped from the C++ entry point in App.config (ClipFisher.exe.config). */

int bashreg(const char *sKey, const char *sSecretKey)
{
    return 0;
}
