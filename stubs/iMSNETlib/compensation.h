// Plain stand-in for the iMS SDK's native library: a compensation table as the bytes of a global
// LUT file (compensation.cpp), as the synthesiser's file system table stores it.
#pragma once

#include "ims.h"

#include <optional>

ByteVector LUTBytes(const CompensationTable &t);
std::optional<CompensationTable> LUTTable(const ByteVector &b);  // none: not a LUT file
