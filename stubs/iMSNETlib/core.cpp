// Plain stand-in for the iMS SDK's native library: shared helpers (see swig.h).
#include "ims.h"

#include <algorithm>
#include <ctime>
#include <random>

UUID NewUUID() {
  static std::mutex m;
  static std::mt19937_64 gen{std::random_device{}()};
  std::lock_guard<std::mutex> g(m);
  UUID u;
  for (auto &b : u.bytes) b = (uint8_t)gen();
  u.bytes[6] = (u.bytes[6] & 0x0f) | 0x40;  // version 4
  u.bytes[8] = (u.bytes[8] & 0x3f) | 0x80;  // variant 1
  return u;
}

std::string FormatTime(TimePoint t) {
  std::time_t s = std::chrono::system_clock::to_time_t(t);
  long ms = (long)(std::chrono::duration_cast<std::chrono::milliseconds>(t.time_since_epoch()).count() % 1000);
  std::tm tm;
  localtime_r(&s, &tm);
  char buf[40];
  size_t n = strftime(buf, sizeof buf, "%Y-%m-%d %H:%M:%S", &tm);
  snprintf(buf + n, sizeof buf - n, ".%03ld", ms);
  return buf;
}

int ChannelIndex(void *c) {
  SWIG_NULLREF(c, "iMS::RFChannel const &", -1);
  SWIG_RANGE(((RFChannel *)c)->Valid(), -1);
  return ((RFChannel *)c)->Index();
}

void SetChannelFAP(FAP *ch, void *c, void *f) {
  SWIG_NULLREF(f, "iMS::FAP const &", );
  if (c && ((RFChannel *)c)->IsAll()) {
    std::fill(ch, ch + 4, *(FAP *)f);
  } else {
    int i = ChannelIndex(c);
    if (i >= 0) ch[i] = *(FAP *)f;
  }
}

void EventSource::Subscribe(int message, IEventHandler *h) {
  std::lock_guard<std::mutex> g(lock);
  if (h && std::find(subs.begin(), subs.end(), std::make_pair(message, h)) == subs.end()) subs.emplace_back(message, h);
}

void EventSource::Unsubscribe(int message, IEventHandler *h) {
  std::lock_guard<std::mutex> g(lock);
  subs.erase(std::remove(subs.begin(), subs.end(), std::make_pair(message, h)), subs.end());
}

std::vector<IEventHandler *> EventSource::For(int message) {
  std::lock_guard<std::mutex> g(lock);
  std::vector<IEventHandler *> r;
  for (auto &s : subs)
    if (s.first == message) r.push_back(s.second);
  return r;
}
