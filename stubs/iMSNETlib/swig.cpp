// Plain stand-in for the iMS SDK's native library: the SWIG C# runtime (see swig.h).
#include "swig.h"

#include <cstdlib>
#include <cstring>

typedef void (*SWIG_CSharpExceptionCallback_t)(const char *);
typedef void (*SWIG_CSharpExceptionArgumentCallback_t)(const char *, const char *);
typedef char *(*SWIG_CSharpStringHelperCallback)(const char *);

static SWIG_CSharpExceptionCallback_t exceptionCallbacks[SWIG_CSharpSystemException + 1];
static SWIG_CSharpExceptionArgumentCallback_t argumentCallbacks[SWIG_CSharpArgumentOutOfRangeException + 1];
static SWIG_CSharpStringHelperCallback stringCallback;

void SWIG_CSharpSetPendingException(SWIG_CSharpExceptionCodes code, const char *msg) {
  if (exceptionCallbacks[code]) exceptionCallbacks[code](msg);
}

void SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpExceptionArgumentCodes code, const char *msg, const char *param_name) {
  if (argumentCallbacks[code]) argumentCallbacks[code](msg, param_name);
}

char *SWIG_csharp_string(const std::string &s) {
  if (stringCallback) return stringCallback(s.c_str());
  // Before C# has registered its callback, hand over malloc'd memory, which the marshaller frees.
  return strdup(s.c_str());
}

SWIGEXPORT void SWIGRegisterExceptionCallbacks_iMSNETlib(
    SWIG_CSharpExceptionCallback_t applicationCallback, SWIG_CSharpExceptionCallback_t arithmeticCallback,
    SWIG_CSharpExceptionCallback_t divideByZeroCallback, SWIG_CSharpExceptionCallback_t indexOutOfRangeCallback,
    SWIG_CSharpExceptionCallback_t invalidCastCallback, SWIG_CSharpExceptionCallback_t invalidOperationCallback,
    SWIG_CSharpExceptionCallback_t ioCallback, SWIG_CSharpExceptionCallback_t nullReferenceCallback,
    SWIG_CSharpExceptionCallback_t outOfMemoryCallback, SWIG_CSharpExceptionCallback_t overflowCallback,
    SWIG_CSharpExceptionCallback_t systemCallback) {
  SWIG_CSharpExceptionCallback_t all[] = {applicationCallback, arithmeticCallback, divideByZeroCallback,
                                          indexOutOfRangeCallback, invalidCastCallback, invalidOperationCallback,
                                          ioCallback, nullReferenceCallback, outOfMemoryCallback, overflowCallback,
                                          systemCallback};
  memcpy(exceptionCallbacks, all, sizeof all);
}

SWIGEXPORT void SWIGRegisterExceptionArgumentCallbacks_iMSNETlib(SWIG_CSharpExceptionArgumentCallback_t argumentCallback,
                                                                 SWIG_CSharpExceptionArgumentCallback_t argumentNullCallback,
                                                                 SWIG_CSharpExceptionArgumentCallback_t argumentOutOfRangeCallback) {
  argumentCallbacks[SWIG_CSharpArgumentException] = argumentCallback;
  argumentCallbacks[SWIG_CSharpArgumentNullException] = argumentNullCallback;
  argumentCallbacks[SWIG_CSharpArgumentOutOfRangeException] = argumentOutOfRangeCallback;
}

SWIGEXPORT void SWIGRegisterStringCallback_iMSNETlib(SWIG_CSharpStringHelperCallback callback) {
  stringCallback = callback;
}
