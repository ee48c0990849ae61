/* Plain stand-in for ash_inet, the maker's native news and update client. A create returns an
   object that keeps what is set on it; the checks reach no server and answer 0. The calls that a
   user's click makes write one line to standard error. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct
{
    int hBaseKey;
    int hUserBaseKey;
    char *sKey;
    char *sUserKey;
    char *sProductId;
    char *sProductVersion;
    char *sProductEdition;
    char *sProductLang;
    void *hParentWindow;
} ainet_object;

static void keep(char **field, const char *value)
{
    free(*field);
    *field = value ? strdup(value) : NULL;
}

static void report(const char *call, ainet_object *o)
{
    fprintf(stderr, "ash_inet: %s product=%s version=%s language=%s\n", call,
            o->sProductId ? o->sProductId : "", o->sProductVersion ? o->sProductVersion : "",
            o->sProductLang ? o->sProductLang : "");
}

static void destroy(ainet_object *o)
{
    free(o->sKey);
    free(o->sUserKey);
    free(o->sProductId);
    free(o->sProductVersion);
    free(o->sProductEdition);
    free(o->sProductLang);
    free(o);
}

void ainet_Init(void) {}

ainet_object *ainet_InfoCheckCreate(void) { return calloc(1, sizeof(ainet_object)); }
void ainet_InfoCheckDestroy(ainet_object *o) { destroy(o); }
void ainet_InfoCheckSetRegistryKey(ainet_object *o, int hBaseKey, const char *sKey) { o->hBaseKey = hBaseKey; keep(&o->sKey, sKey); }
void ainet_InfoCheckSetUserRegistryKey(ainet_object *o, int hBaseKey, const char *sKey) { o->hUserBaseKey = hBaseKey; keep(&o->sUserKey, sKey); }
void ainet_InfoCheckSetProduct(ainet_object *o, const char *s) { keep(&o->sProductId, s); }
void ainet_InfoCheckSetProductVersion(ainet_object *o, const char *s) { keep(&o->sProductVersion, s); }
void ainet_InfoCheckSetProductEdition(ainet_object *o, const char *s) { keep(&o->sProductEdition, s); }
void ainet_InfoCheckSetProductLang(ainet_object *o, const char *s) { keep(&o->sProductLang, s); }
void ainet_InfoCheckSetParentWindow(ainet_object *o, void *hWindow) { o->hParentWindow = hWindow; }
int ainet_InfoCheckStartAllAuto(ainet_object *o) { return 0; }
void ainet_InfoCheckDoConfig(ainet_object *o, void *hWindow) { report("ainet_InfoCheckDoConfig", o); }

ainet_object *ainet_UpdateManagerCreate(void) { return calloc(1, sizeof(ainet_object)); }
void ainet_UpdateManagerDestroy(ainet_object *o) { destroy(o); }
void ainet_UpdateManagerSetRegistryKey(ainet_object *o, int hBaseKey, const char *sKey) { o->hBaseKey = hBaseKey; keep(&o->sKey, sKey); }
void ainet_UpdateManagerSetUserRegistryKey(ainet_object *o, int hBaseKey, const char *sKey) { o->hUserBaseKey = hBaseKey; keep(&o->sUserKey, sKey); }
void ainet_UpdateManagerSetProduct(ainet_object *o, const char *s) { keep(&o->sProductId, s); }
void ainet_UpdateManagerSetProductVersion(ainet_object *o, const char *s) { keep(&o->sProductVersion, s); }
void ainet_UpdateManagerSetProductEdition(ainet_object *o, const char *s) { keep(&o->sProductEdition, s); }
void ainet_UpdateManagerSetProductLang(ainet_object *o, const char *s) { keep(&o->sProductLang, s); }
int ainet_UpdateManagerDoModalCheck(ainet_object *o, void *hWindow, int flags) { report("ainet_UpdateManagerDoModalCheck", o); return 0; }
