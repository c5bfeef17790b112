// Plain stand-in for the iMS SDK's native library: DDS scripts, connection settings, firmware
// versions, options, SweepTone and the IEventHandler director (see swig.h and ims.h).
#include "ims.h"

#include <arpa/inet.h>

namespace {

// Raw settings bytes of the wrong length set ArgumentException.
bool length_ok(const ByteVector &in, size_t n) {
  if (in.size() == n) return true;
  SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentException, "settings data of the wrong length", "data");
  return false;
}

// An IPv4 address as its 4 bytes in network order; text that is not one gives 0.0.0.0.
void put_ip(ByteVector &out, const std::string &s) {
  in_addr a{};
  inet_pton(AF_INET, s.c_str(), &a);
  auto *b = (const uint8_t *)&a;
  out.insert(out.end(), b, b + 4);
}

std::string get_ip(const uint8_t *b) {
  char buf[INET_ADDRSTRLEN];
  return inet_ntop(AF_INET, b, buf, sizeof buf);
}

}  // namespace

// ---- DDS scripts --------------------------------------------------------------------------------

SWIGEXPORT void *CSharp_new_DDSScriptRegister__SWIG_0(int name) { return new DDSScriptRegister{name, {}}; }

SWIGEXPORT void *CSharp_new_DDSScriptRegister__SWIG_1(int name, ByteVector *data) {
  SWIG_NULLREF(data, "ByteVector const &", nullptr);
  return new DDSScriptRegister{name, *data};
}

SWIGEXPORT void *CSharp_new_DDSScriptRegister__SWIG_2(DDSScriptRegister *o) {
  SWIG_NULLREF(o, "DDSScriptRegister const &", nullptr);
  return new DDSScriptRegister(*o);
}

SWIGEXPORT void CSharp_delete_DDSScriptRegister(DDSScriptRegister *self) { delete self; }

SWIGEXPORT int CSharp_DDSScriptRegister_append(DDSScriptRegister *self, uint8_t b) {
  self->data.push_back(b);
  return (int)self->data.size();
}

SWIGEXPORT void *CSharp_DDSScriptRegister_bytes(DDSScriptRegister *self) { return new ByteVector(self->data); }

SWIGEXPORT void *CSharp_new_DDSScript() { return new DDSScript(); }
SWIGEXPORT void CSharp_delete_DDSScript(DDSScript *self) { delete self; }

SWIGEXPORT void CSharp_DDSScript_Add(DDSScript *self, DDSScriptRegister *r) {
  SWIG_NULLREF(r, "DDSScriptRegister const &", );
  self->push_back(*r);
}

SWIGEXPORT void CSharp_DDSScript_Clear(DDSScript *self) { self->clear(); }
SWIGEXPORT unsigned CSharp_DDSScript_size(DDSScript *self) { return (unsigned)self->size(); }

// ---- Connection settings ------------------------------------------------------------------------
// Bytes: CS_ETH = UseDHCP (1 byte), then Address, Netmask, Gateway (4 bytes each);
// CS_RS422 = BaudRate (4 bytes, little-endian).

std::string CS_ETH::Ident() const { return "CS_ETH"; }

ByteVector *CS_ETH::ProcessData() {
  data.assign(1, UseDHCP);
  for (auto *s : {&Address, &Netmask, &Gateway}) put_ip(data, *s);
  return &data;
}

void CS_ETH::ProcessData(const ByteVector &in) {
  if (!length_ok(in, 13)) return;
  UseDHCP = in[0] != 0;
  Address = get_ip(&in[1]);
  Netmask = get_ip(&in[5]);
  Gateway = get_ip(&in[9]);
}

std::string CS_RS422::Ident() const { return "CS_RS422"; }

ByteVector *CS_RS422::ProcessData() {
  data.clear();
  for (int i = 0; i < 4; i++) data.push_back((uint8_t)(BaudRate >> (8 * i)));
  return &data;
}

void CS_RS422::ProcessData(const ByteVector &in) {
  if (!length_ok(in, 4)) return;
  BaudRate = in[0] | in[1] << 8 | in[2] << 16 | (uint32_t)in[3] << 24;
}

// Ident and both ProcessData of IConnectionSettings, CS_ETH and CS_RS422, dispatched virtually.
#define CS_ENTRY_POINTS(T) \
  SWIGEXPORT void CSharp_delete_##T(T *self) { delete self; } \
  SWIGEXPORT char *CSharp_##T##_Ident(T *self) { return SWIG_csharp_string(self->Ident()); } \
  SWIGEXPORT void CSharp_##T##_ProcessData__SWIG_0(T *self, ByteVector *data) { \
    SWIG_NULLREF(data, "ByteVector const &", ); \
    self->ProcessData(*data); \
  } \
  SWIGEXPORT void *CSharp_##T##_ProcessData__SWIG_1(T *self) { return self->ProcessData(); }
CS_ENTRY_POINTS(IConnectionSettings)
CS_ENTRY_POINTS(CS_ETH)
CS_ENTRY_POINTS(CS_RS422)

SWIGEXPORT void *CSharp_CS_ETH_SWIGUpcast(CS_ETH *p) { return static_cast<IConnectionSettings *>(p); }
SWIGEXPORT void *CSharp_CS_RS422_SWIGUpcast(CS_RS422 *p) { return static_cast<IConnectionSettings *>(p); }

// Omitted trailing arguments default to netmask 255.255.255.0 and gateway 0.0.0.0.
SWIGEXPORT void *CSharp_new_CS_ETH__SWIG_0(unsigned dhcp, const char *addr, const char *netmask, const char *gw) {
  SWIG_NULLREF(addr && netmask && gw, "null string", nullptr);
  auto *s = new CS_ETH();
  s->UseDHCP = dhcp;
  s->Address = addr;
  s->Netmask = netmask;
  s->Gateway = gw;
  return s;
}

SWIGEXPORT void *CSharp_new_CS_ETH__SWIG_1(unsigned dhcp, const char *addr, const char *netmask) {
  return CSharp_new_CS_ETH__SWIG_0(dhcp, addr, netmask, "0.0.0.0");
}

SWIGEXPORT void *CSharp_new_CS_ETH__SWIG_2(unsigned dhcp, const char *addr) {
  return CSharp_new_CS_ETH__SWIG_1(dhcp, addr, "255.255.255.0");
}

SWIGEXPORT void *CSharp_new_CS_ETH__SWIG_3(unsigned dhcp) { return CSharp_new_CS_ETH__SWIG_2(dhcp, "0.0.0.0"); }
SWIGEXPORT void *CSharp_new_CS_ETH__SWIG_4() { return CSharp_new_CS_ETH__SWIG_3(true); }

SWIGEXPORT void CSharp_CS_ETH_UseDHCP_set(CS_ETH *self, unsigned v) { self->UseDHCP = v; }
SWIGEXPORT unsigned CSharp_CS_ETH_UseDHCP_get(CS_ETH *self) { return self->UseDHCP; }

#define CS_ETH_STRING(F) \
  SWIGEXPORT void CSharp_CS_ETH_##F##_set(CS_ETH *self, const char *v) { self->F = v ? v : ""; } \
  SWIGEXPORT char *CSharp_CS_ETH_##F##_get(CS_ETH *self) { return SWIG_csharp_string(self->F); }
CS_ETH_STRING(Address) CS_ETH_STRING(Netmask) CS_ETH_STRING(Gateway)

SWIGEXPORT void *CSharp_new_CS_RS422__SWIG_0() { return new CS_RS422(); }

SWIGEXPORT void *CSharp_new_CS_RS422__SWIG_1(unsigned baud) {
  auto *s = new CS_RS422();
  s->BaudRate = baud;
  return s;
}

SWIGEXPORT void *CSharp_new_CS_RS422__SWIG_2(ByteVector *data) {
  SWIG_NULLREF(data, "ByteVector const &", nullptr);
  auto *s = new CS_RS422();
  s->ProcessData(*data);
  return s;
}

SWIGEXPORT void CSharp_CS_RS422_BaudRate_set(CS_RS422 *self, unsigned v) { self->BaudRate = v; }
SWIGEXPORT unsigned CSharp_CS_RS422_BaudRate_get(CS_RS422 *self) { return self->BaudRate; }

// ---- Firmware versions and options --------------------------------------------------------------

SWIGEXPORT void *CSharp_new_FWVersion() { return new FWVersion(); }
SWIGEXPORT void CSharp_delete_FWVersion(FWVersion *self) { delete self; }
SWIGEXPORT int CSharp_FWVersion_major_get(FWVersion *self) { return self->major; }
SWIGEXPORT int CSharp_FWVersion_minor_get(FWVersion *self) { return self->minor; }
SWIGEXPORT int CSharp_FWVersion_revision_get(FWVersion *self) { return self->revision; }

SWIGEXPORT void *CSharp_new_IMSOption() { return new IMSOption(); }
SWIGEXPORT void CSharp_delete_IMSOption(IMSOption *self) { delete self; }
SWIGEXPORT char *CSharp_IMSOption_Name(IMSOption *self) { return SWIG_csharp_string(self->Name); }

// ---- SweepTone ----------------------------------------------------------------------------------

SWIGEXPORT void *CSharp_new_SweepTone__SWIG_0() { return new SweepTone(); }

// A sweep that stays on one tone.
SWIGEXPORT void *CSharp_new_SweepTone__SWIG_1(FAP *tone) {
  SWIG_NULLREF(tone, "FAP const &", nullptr);
  return new SweepTone{*tone, *tone};
}

SWIGEXPORT void *CSharp_new_SweepTone__SWIG_2(FAP *start, FAP *end, UnitFloatDuration *up, UnitFloatDuration *down,
                                             int steps, int mode, int scaling) {
  SWIG_NULLREF(start && end && up && down, "FAP or UnitFloatDuration const &", nullptr);
  return new SweepTone{*start, *end, *up, *down, steps, mode, scaling};
}

SWIGEXPORT void *CSharp_new_SweepTone__SWIG_3(SweepTone *o) {
  SWIG_NULLREF(o, "SweepTone const &", nullptr);
  return new SweepTone(*o);
}

SWIGEXPORT void CSharp_delete_SweepTone(SweepTone *self) { delete self; }

#define SWEEP_FIELD(F, T) \
  SWIGEXPORT void CSharp_SweepTone_##F##_set(SweepTone *self, T *v) { SWIG_NULLREF(v, #T " const &", ); self->F = *v; } \
  SWIGEXPORT void *CSharp_SweepTone_##F##_get(SweepTone *self) { return &self->F; }
SWEEP_FIELD(start, FAP) SWEEP_FIELD(end, FAP)
SWEEP_FIELD(up_ramp, UnitFloatDuration) SWEEP_FIELD(down_ramp, UnitFloatDuration)

#define SWEEP_INT(F) \
  SWIGEXPORT void CSharp_SweepTone_##F##_set(SweepTone *self, int v) { self->F = v; } \
  SWIGEXPORT int CSharp_SweepTone_##F##_get(SweepTone *self) { return self->F; }
SWEEP_INT(n_steps) SWEEP_INT(mode) SWEEP_INT(scaling)

// ---- IEventHandler director ---------------------------------------------------------------------

SWIGEXPORT void *CSharp_new_IEventHandler() { return new IEventHandler(); }
SWIGEXPORT void CSharp_delete_IEventHandler(IEventHandler *self) { delete self; }

SWIGEXPORT void CSharp_IEventHandler_director_connect(IEventHandler *self, IEventHandler::Cb0 cb0, IEventHandler::Cb1 cb1,
                                                      IEventHandler::Cb2 cb2, IEventHandler::Cb3 cb3, IEventHandler::Cb4 cb4) {
  self->cb0 = cb0; self->cb1 = cb1; self->cb2 = cb2; self->cb3 = cb3; self->cb4 = cb4;
}

// EventAction__SWIG_n dispatches virtually (to the C# override, if connected); the
// SwigExplicitIEventHandler one is the base implementation, which does nothing.
#define EVENT_ACTION(N, PARAMS, ARGS) \
  SWIGEXPORT void CSharp_IEventHandler_EventAction__SWIG_##N(IEventHandler *self, void *sender, int message PARAMS) { \
    self->EventAction(sender, message ARGS); \
  } \
  SWIGEXPORT void CSharp_IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_##N(IEventHandler *, void *, int PARAMS) {}
#define COMMA ,
EVENT_ACTION(0, , )
EVENT_ACTION(1, COMMA int param, COMMA param)
EVENT_ACTION(2, COMMA int param COMMA int param2, COMMA param COMMA param2)
EVENT_ACTION(3, COMMA double param, COMMA param)

SWIGEXPORT void CSharp_IEventHandler_EventAction__SWIG_4(IEventHandler *self, void *sender, int message, int param, ByteVector *data) {
  SWIG_NULLREF(data, "ByteVector const &", );
  self->EventAction(sender, message, param, *data);
}

SWIGEXPORT void CSharp_IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_4(IEventHandler *, void *, int, int, ByteVector *data) {
  SWIG_NULLREF(data, "ByteVector const &", );
}
