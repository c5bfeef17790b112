// Plain stand-in for the native library of the iMS hardware SDK (iMSNETlib) and for the iMS
// hardware it drives. It is not the SDK: it does the plain version of what each entry point of the
// iMS wrappers names, so that the library and the server can be built, run and tested here.
//
// This header holds the SWIG C# runtime contract: the callbacks that the C# side registers, the
// pending exceptions that the wrappers rethrow, and returned strings.
#pragma once

#include <string>

#define SWIGEXPORT extern "C" __attribute__((visibility("default")))

typedef enum {
  SWIG_CSharpApplicationException,
  SWIG_CSharpArithmeticException,
  SWIG_CSharpDivideByZeroException,
  SWIG_CSharpIndexOutOfRangeException,
  SWIG_CSharpInvalidCastException,
  SWIG_CSharpInvalidOperationException,
  SWIG_CSharpIOException,
  SWIG_CSharpNullReferenceException,
  SWIG_CSharpOutOfMemoryException,
  SWIG_CSharpOverflowException,
  SWIG_CSharpSystemException
} SWIG_CSharpExceptionCodes;

typedef enum {
  SWIG_CSharpArgumentException,
  SWIG_CSharpArgumentNullException,
  SWIG_CSharpArgumentOutOfRangeException
} SWIG_CSharpExceptionArgumentCodes;

void SWIG_CSharpSetPendingException(SWIG_CSharpExceptionCodes code, const char *msg);
void SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpExceptionArgumentCodes code, const char *msg, const char *param_name);

// A string for C#: built by the C# string callback, so the marshaller may free it.
char *SWIG_csharp_string(const std::string &s);

// A reference argument that C# passed as null sets ArgumentNullException, as SWIG's wrappers do.
#define SWIG_NULLREF(p, type, ret) \
  if (!(p)) { SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentNullException, type " type is null", 0); return ret; }

// An index outside [0, size) sets ArgumentOutOfRangeException.
#define SWIG_RANGE(cond, ret) \
  if (!(cond)) { SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentOutOfRangeException, "index out of range", "index"); return ret; }
