// Plain stand-in for the iMS SDK's native library and the iMS hardware: ImagePlayer and
// SequenceManager, which step through images stored in the simulated controller's image table
// (see system.h). The plain rules:
// * A player plays a stored image: by ImageTableEntry (its Index) or by iMSImage (its UUID). A
//   player for an image that is not stored, or on a system that is not open, is not made
//   (InvalidOperationException).
// * Clock: the given kHz, else the image's ClockRate; cfg.int_ext picks internal or external. There
//   is no external clock or trigger signal here: an external clock or an EXTERNAL trigger leaves
//   the player (or queue) started but not stepping until Stop.
// * Play(trig): POST_DELAY, HOST (this call is the host's trigger) and CONTINUOUS start at once;
//   Play() uses cfg.trig. NONE plays once, PROGRAM 1 + n_rpts times, FOREVER until Stop; with
//   POST_DELAY the post delay (cfg.del) passes between plays. IMAGE_STARTED when stepping begins,
//   IMAGE_FINISHED at the end or on Stop (GRACEFULLY at the end of the current play, IMMEDIATELY at
//   once). Progress is the elapsed stepping time times the clock rate, over all plays.
// * SequenceManager: a queue of sequence copies, each entry naming a stored image by UUID. Moving a
//   sequence that is not queued (MoveSequence, MoveSequenceToEnd) queues it, as the wrappers have no
//   other way to queue one. The queue plays in order, each entry 1 + NumRpts times at its image's
//   ClockRate; at a sequence's end its TermAction applies (DISCARD leaves the queue, RECYCLE goes to
//   the back, INSERT before TermInsertBefore, REPEAT plays TermValue more times, then discards).
//   SEQUENCE_START / SEQUENCE_FINISHED per sequence; QUEUE_FINISHED when none is left or on Stop (a
//   stopped sequence stays queued). HOST waits for SendHostTrigger. Pause GRACEFULLY holds at the
//   end of the current image play, IMMEDIATELY at once; no event is raised while paused.
// * Stepping runs on a thread of each object's own; the destructor stops and joins it. Answers to
//   GetProgress and GetCurrentPosition come as events from the worker.
#include "system.h"

#include <algorithm>
#include <condition_variable>
#include <thread>

namespace {
enum { TRIG_POST_DELAY, TRIG_EXTERNAL, TRIG_HOST, TRIG_CONTINUOUS };
enum { CLK_INTERNAL, CLK_EXTERNAL };
enum { GRACEFULLY, IMMEDIATELY };
enum { RPT_NONE, RPT_PROGRAM, RPT_FOREVER };
enum { POINT_PROGRESS, IMAGE_STARTED, IMAGE_FINISHED };
enum { SEQUENCE_START, SEQUENCE_FINISHED, QUEUE_FINISHED, CURRENT_POSITION };

typedef std::unique_lock<std::mutex> Lock;
typedef std::chrono::steady_clock Clock;

// The stepping thread of a player or sequence manager, and what it shares with the callers.
struct Stepper {
  IMSSystem sys;
  Events events = NewEvents();
  std::mutex m;
  std::condition_variable cv;
  std::thread th;
  bool running = false, paused = false;
  int stop = -1;  // the StopStyle asked for; -1 none

  // Runs init, then run on the thread, then raises the message run returns; false if running
  // already.
  bool Start(std::function<void()> init, std::function<int(Lock &)> run) {
    if (!sys.Open()) return false;
    {
      Lock g(m);
      if (running) return false;
    }
    if (th.joinable()) th.join();
    Lock g(m);
    running = true, paused = false, stop = -1;
    init();
    th = std::thread([this, run] {
      Lock g(m);
      int msg = run(g);
      running = false;
      g.unlock();
      events->Raise(this, msg);
    });
    return true;
  }
  // Waits secs of unpaused time, and while paused; false once a stop of level or harder is asked for.
  bool Step(Lock &g, double secs, int level) {
    std::chrono::duration<double> left(secs);
    while (stop < level && (left.count() > 0 || paused)) {
      if (paused) {
        cv.wait(g);
        continue;
      }
      auto t = Clock::now();
      cv.wait_for(g, left);
      left -= Clock::now() - t;
    }
    return stop < level;
  }
  // Raises msg once not paused (or stopped).
  void Raise(Lock &g, int msg) {
    cv.wait(g, [&] { return !paused || stop >= 0; });
    g.unlock();
    events->Raise(this, msg);
    g.lock();
  }
  template <class F> bool Set(F f) {
    Lock g(m);
    if (!running) return false;
    f();
    cv.notify_all();
    return true;
  }
  bool Stop(int style) { return Set([&] { stop = std::max(stop, style); }); }
  void Halt() {
    Stop(IMMEDIATELY);
    if (th.joinable()) th.join();
  }
  // Raises msg with param from the worker, as the device's answer.
  void Answer(int msg, int param) {
    Async([self = this, ev = events, msg, param] { ev->Raise(self, msg, param); });
  }
};

// Runs f on the stored images of the open system under its lock; else returns r.
template <class R, class F> R WithImages(const IMSSystem &s, R r, F f) {
  return OnOpen(s, r, [&](SimDevice &d) { return f(d.images); });
}
const StoredImage *Find(std::vector<StoredImage> &t, const UUID &id) {
  for (auto &i : t)
    if (i.entry.uuid == id) return &i;
  return nullptr;
}

// ---- ImagePlayer --------------------------------------------------------------------------------

struct PlayConfiguration {
  int int_ext = CLK_INTERNAL, trig = TRIG_POST_DELAY, rpts = RPT_NONE, n_rpts = 0, clk_pol = 0, trig_pol = 0;
  PostDelay del;
};

uint16_t DelayCounts(double seconds) { return (uint16_t)std::clamp(seconds * 1e4 + 0.5, 0.0, 65535.0); }

struct ImagePlayer : Stepper {
  uint32_t index = 0;  // of the image in the table
  double rate = 0;     // internal clock, Hz
  PlayConfiguration cfg;
  uint64_t done = 0;   // points played before the current play
  uint32_t points = 0;  // of the current play, while stepping
  Clock::time_point t0;
  bool stepping = false;
  ~ImagePlayer() { Halt(); }

  uint64_t Progress() {
    double s = std::chrono::duration<double>(Clock::now() - t0).count();
    return done + (stepping ? std::min<uint64_t>(points, (uint64_t)(s * rate)) : 0);
  }
  int Run(Lock &g, PlayConfiguration c, int trig) {
    if (c.int_ext == CLK_EXTERNAL || trig == TRIG_EXTERNAL || rate <= 0) {
      cv.wait(g, [&] { return stop >= 0; });
      return IMAGE_FINISHED;
    }
    Raise(g, IMAGE_STARTED);
    for (int k = 0; c.rpts == RPT_FOREVER || k <= (c.rpts == RPT_PROGRAM ? c.n_rpts : 0); k++) {
      if (k && trig == TRIG_POST_DELAY && !Step(g, c.del.count * 1e-4, GRACEFULLY)) break;
      if (stop >= GRACEFULLY) break;
      t0 = Clock::now(), stepping = true;
      bool whole = Step(g, points / rate, IMMEDIATELY);
      done = whole ? done + points : Progress(), stepping = false;
      if (!whole) break;
    }
    return IMAGE_FINISHED;
  }
};
ImagePlayer *P(void *self) { return (ImagePlayer *)self; }

// A player of the stored image that match picks; hz <= 0 takes the image's ClockRate.
template <class M> void *NewPlayer(void *ims, M match, double hz, const PlayConfiguration &cfg) {
  SWIG_NULLREF(ims, "iMS::IMSSystem &", nullptr);
  IMSSystem &s = *(IMSSystem *)ims;
  ImagePlayer *p = WithImages(s, (ImagePlayer *)nullptr, [&](std::vector<StoredImage> &t) -> ImagePlayer * {
    for (auto &i : t)
      if (match(i)) {
        auto *p = new ImagePlayer();
        p->sys = s, p->index = i.entry.Index, p->rate = hz > 0 ? hz : i.image.ClockRate.value, p->cfg = cfg;
        return p;
      }
    return nullptr;
  });
  if (!p) SWIG_CSharpSetPendingException(SWIG_CSharpInvalidOperationException, "the image is not stored on an open system");
  return p;
}
void *ByImage(void *ims, void *img, const PlayConfiguration &cfg) {
  SWIG_NULLREF(img, "iMS::Image const &", nullptr);
  iMSImage &i = *(iMSImage *)img;
  return NewPlayer(ims, [&](StoredImage &s) { return s.entry.uuid == i.uuid; }, i.ClockRate.value, cfg);
}
void *ByEntry(void *ims, void *ite, double hz, const PlayConfiguration &cfg) {
  SWIG_NULLREF(ite, "iMS::ImageTableEntry const &", nullptr);
  uint32_t idx = ((ImageTableEntry *)ite)->Index;
  return NewPlayer(ims, [&](StoredImage &s) { return s.entry.Index == idx; }, hz, cfg);
}
double Hz(void *khz) { return khz ? ((kHz *)khz)->value * 1e3 : 0; }
PlayConfiguration External() {
  PlayConfiguration c;
  c.int_ext = CLK_EXTERNAL;
  return c;
}

bool Play(void *self, int trig) {
  ImagePlayer *p = P(self);
  uint32_t n = WithImages(p->sys, UINT32_MAX, [&](std::vector<StoredImage> &t) {
    for (auto &i : t)
      if (i.entry.Index == p->index) return i.entry.NumPts;
    return UINT32_MAX;
  });
  if (n == UINT32_MAX) return false;
  PlayConfiguration c = p->cfg;
  return p->Start([p, n] { p->done = 0, p->points = n; }, [p, c, trig](Lock &g) { return p->Run(g, c, trig); });
}

// ---- SequenceManager ----------------------------------------------------------------------------

struct SeqConfiguration {
  int int_ext = CLK_INTERNAL, trig = TRIG_POST_DELAY, clk_pol = 0, trig_pol = 0;
};

struct Queued {
  ImageSequence seq;
  UUID before;  // of the sequence INSERT goes back in before
  int repeats = 0;
};

struct SequenceManager : Stepper {
  SeqConfiguration cfg;
  std::list<Queued> queue;
  bool host = false, pausing = false, endOfSeq = false;
  int pos = 0;  // the entry playing now
  ~SequenceManager() { Halt(); }

  std::list<Queued>::iterator Find(const UUID &id) {
    return std::find_if(queue.begin(), queue.end(), [&](Queued &q) { return q.seq.uuid == id; });
  }
  // The seconds one play of the stored image id takes.
  double Seconds(const UUID &id) {
    return WithImages(sys, 0.0, [&](std::vector<StoredImage> &t) {
      const StoredImage *i = ::Find(t, id);
      return i && i->image.ClockRate.value > 0 ? i->entry.NumPts / i->image.ClockRate.value : 0.0;
    });
  }
  void Terminate(const UUID &id) {
    auto it = Find(id);
    if (it == queue.end()) return;
    int act = it->seq.TermAction;
    if (act == TERM_DISCARD || (act == TERM_REPEAT && it->repeats++ >= it->seq.TermValue))
      queue.erase(it);
    else if (act != TERM_REPEAT)
      queue.splice(act == TERM_INSERT ? Find(it->before) : queue.end(), queue, it);
  }
  int Run(Lock &g, SeqConfiguration c, int trig) {
    if (c.int_ext == CLK_EXTERNAL || trig == TRIG_EXTERNAL) cv.wait(g, [&] { return stop >= 0; });
    if (trig == TRIG_HOST) cv.wait(g, [&] { return stop >= 0 || host; });
    while (stop < 0 && !queue.empty()) {
      ImageSequence s = queue.front().seq;
      Raise(g, SEQUENCE_START);
      bool whole = true;
      pos = 0;
      for (auto e = s.items.begin(); whole && e != s.items.end(); ++e, ++pos)
        for (int r = 0; whole && r <= e->NumRpts; r++) {
          whole = Step(g, Seconds(e->uuid), IMMEDIATELY) && stop < GRACEFULLY;
          if (pausing) paused = true, pausing = false;
        }
      if (!whole) break;
      Raise(g, SEQUENCE_FINISHED);
      Terminate(s.uuid);
      if (endOfSeq) break;
    }
    return QUEUE_FINISHED;
  }
};
SequenceManager *M(void *self) { return (SequenceManager *)self; }

// Whether every entry of s names an image stored on the open system.
bool Playable(SequenceManager *q, const ImageSequence &s) {
  return WithImages(q->sys, false, [&](std::vector<StoredImage> &t) {
    return std::all_of(s.items.begin(), s.items.end(), [&](const SequenceEntry &e) { return Find(t, e.uuid) != nullptr; });
  });
}

// Moves src before dest (the end when dest is null), queueing src if it is not queued.
bool Move(void *self, void *dest, void *src) {
  SWIG_NULLREF(src, "iMS::ImageSequence const &", false);
  SequenceManager *q = M(self);
  ImageSequence &s = *(ImageSequence *)src;
  std::lock_guard<std::mutex> g(q->m);
  auto to = dest ? q->Find(((ImageSequence *)dest)->uuid) : q->queue.end();
  if (dest && to == q->queue.end()) return false;
  auto it = q->Find(s.uuid);
  if (it == q->queue.end()) {
    if (!Playable(q, s)) return false;
    it = q->queue.insert(to, Queued{s, s.TermInsertBefore ? s.TermInsertBefore->uuid : UUID()});
  }
  q->queue.splice(to, q->queue, it);
  return true;
}

bool Update(void *self, const UUID &id, int act, int val, const UUID &before) {
  SequenceManager *q = M(self);
  std::lock_guard<std::mutex> g(q->m);
  auto it = q->Find(id);
  if (it == q->queue.end()) return false;
  it->seq.TermAction = act, it->seq.TermValue = val, it->before = before, it->repeats = 0;
  return true;
}

bool Remove(void *self, const UUID &id) {
  SequenceManager *q = M(self);
  std::lock_guard<std::mutex> g(q->m);
  auto it = q->Find(id);
  if (it == q->queue.end()) return false;
  q->queue.erase(it);
  return true;
}

bool StartQueue(void *self, const SeqConfiguration &c, int trig) {
  SequenceManager *q = M(self);
  return q->Start([q] { q->host = q->pausing = q->endOfSeq = false, q->pos = 0; }, [q, c, trig](Lock &g) { return q->Run(g, c, trig); });
}
}  // namespace

// ---- ImagePlayer entry points -------------------------------------------------------------------

SWIGEXPORT void *CSharp_new_ImagePlayer_PlayConfiguration__SWIG_0() { return new PlayConfiguration(); }
SWIGEXPORT void *CSharp_new_ImagePlayer_PlayConfiguration__SWIG_1(int c) { return new PlayConfiguration{c}; }
SWIGEXPORT void *CSharp_new_ImagePlayer_PlayConfiguration__SWIG_2(int c, int t) { return new PlayConfiguration{c, t}; }
SWIGEXPORT void *CSharp_new_ImagePlayer_PlayConfiguration__SWIG_4(int c, void *d, int r, int n_rpts) {
  SWIG_NULLREF(d, "iMS::UnitIntDuration const &", nullptr);
  auto *p = new PlayConfiguration{c, TRIG_POST_DELAY, r, n_rpts};
  p->del = PostDelay(DelayCounts(((UnitIntDuration *)d)->count));
  return p;
}
SWIGEXPORT void *CSharp_new_ImagePlayer_PlayConfiguration__SWIG_3(int c, void *d) {
  return CSharp_new_ImagePlayer_PlayConfiguration__SWIG_4(c, d, RPT_NONE, 0);
}
SWIGEXPORT void *CSharp_new_ImagePlayer_PlayConfiguration__SWIG_6(int r, int n_rpts) {
  return new PlayConfiguration{CLK_INTERNAL, TRIG_POST_DELAY, r, n_rpts};
}
SWIGEXPORT void *CSharp_new_ImagePlayer_PlayConfiguration__SWIG_5(int r) { return CSharp_new_ImagePlayer_PlayConfiguration__SWIG_6(r, 0); }
SWIGEXPORT void CSharp_delete_ImagePlayer_PlayConfiguration(void *self) { delete (PlayConfiguration *)self; }
FIELD_ENTRY_POINTS(ImagePlayer_PlayConfiguration, PlayConfiguration, int_ext, int)
FIELD_ENTRY_POINTS(ImagePlayer_PlayConfiguration, PlayConfiguration, trig, int)
FIELD_ENTRY_POINTS(ImagePlayer_PlayConfiguration, PlayConfiguration, rpts, int)
FIELD_ENTRY_POINTS(ImagePlayer_PlayConfiguration, PlayConfiguration, n_rpts, int)
FIELD_ENTRY_POINTS(ImagePlayer_PlayConfiguration, PlayConfiguration, clk_pol, int)
FIELD_ENTRY_POINTS(ImagePlayer_PlayConfiguration, PlayConfiguration, trig_pol, int)
UNIT_FIELD_ENTRY_POINTS(ImagePlayer_PlayConfiguration, PlayConfiguration, del, PostDelay)

SWIGEXPORT void *CSharp_new_ImagePlayer__SWIG_0(void *ims, void *img) { return ByImage(ims, img, PlayConfiguration()); }
SWIGEXPORT void *CSharp_new_ImagePlayer__SWIG_1(void *ims, void *img, void *cfg) {
  SWIG_NULLREF(cfg, "iMS::ImagePlayer::PlayConfiguration const &", nullptr);
  return ByImage(ims, img, *(PlayConfiguration *)cfg);
}
SWIGEXPORT void *CSharp_new_ImagePlayer__SWIG_2(void *ims, void *ite, void *khz) {
  SWIG_NULLREF(khz, "iMS::kHz const &", nullptr);
  return ByEntry(ims, ite, Hz(khz), PlayConfiguration());
}
SWIGEXPORT void *CSharp_new_ImagePlayer__SWIG_3(void *ims, void *ite, int) { return ByEntry(ims, ite, 0, External()); }
SWIGEXPORT void *CSharp_new_ImagePlayer__SWIG_4(void *ims, void *ite, void *cfg, void *khz) {
  SWIG_NULLREF(cfg, "iMS::ImagePlayer::PlayConfiguration const &", nullptr);
  SWIG_NULLREF(khz, "iMS::kHz const &", nullptr);
  return ByEntry(ims, ite, Hz(khz), *(PlayConfiguration *)cfg);
}
SWIGEXPORT void *CSharp_new_ImagePlayer__SWIG_5(void *ims, void *ite, void *cfg, int) {
  SWIG_NULLREF(cfg, "iMS::ImagePlayer::PlayConfiguration const &", nullptr);
  return ByEntry(ims, ite, 0, *(PlayConfiguration *)cfg);
}
SWIGEXPORT void CSharp_delete_ImagePlayer(void *self) { delete P(self); }
UNIT_FIELD_ENTRY_POINTS(ImagePlayer, ImagePlayer, cfg, PlayConfiguration)

SWIGEXPORT unsigned CSharp_ImagePlayer_Play__SWIG_0(void *self, int trig) { return Play(self, trig); }
SWIGEXPORT unsigned CSharp_ImagePlayer_Play__SWIG_1(void *self) { return Play(self, P(self)->cfg.trig); }
SWIGEXPORT unsigned CSharp_ImagePlayer_Stop__SWIG_0(void *self, int style) { return P(self)->Stop(style); }
SWIGEXPORT unsigned CSharp_ImagePlayer_Stop__SWIG_1(void *self) { return P(self)->Stop(GRACEFULLY); }

SWIGEXPORT unsigned CSharp_ImagePlayer_GetProgress(void *self) {
  ImagePlayer *p = P(self);
  std::lock_guard<std::mutex> g(p->m);
  p->Answer(POINT_PROGRESS, (int)p->Progress());
  return true;
}

SWIGEXPORT void CSharp_ImagePlayer_SetPostDelay(void *self, void *d) {
  SWIG_NULLREF(d, "iMS::UnitFloatDuration const &", );
  P(self)->cfg.del = PostDelay(DelayCounts(((UnitFloatDuration *)d)->count));
}

EVENT_ENTRY_POINTS(ImagePlayer, ImagePlayerEvent)

// ---- SequenceManager entry points ---------------------------------------------------------------

SWIGEXPORT void *CSharp_new_SequenceManager_SeqConfiguration__SWIG_0() { return new SeqConfiguration(); }
SWIGEXPORT void *CSharp_new_SequenceManager_SeqConfiguration__SWIG_1(int c) { return new SeqConfiguration{c}; }
SWIGEXPORT void *CSharp_new_SequenceManager_SeqConfiguration__SWIG_2(int c, int t) { return new SeqConfiguration{c, t}; }
SWIGEXPORT void CSharp_delete_SequenceManager_SeqConfiguration(void *self) { delete (SeqConfiguration *)self; }
FIELD_ENTRY_POINTS(SequenceManager_SeqConfiguration, SeqConfiguration, int_ext, int)
FIELD_ENTRY_POINTS(SequenceManager_SeqConfiguration, SeqConfiguration, trig, int)
FIELD_ENTRY_POINTS(SequenceManager_SeqConfiguration, SeqConfiguration, clk_pol, int)
FIELD_ENTRY_POINTS(SequenceManager_SeqConfiguration, SeqConfiguration, trig_pol, int)

SWIGEXPORT void *CSharp_new_SequenceManager(void *ims) {
  SWIG_NULLREF(ims, "iMS::IMSSystem const &", nullptr);
  auto *q = new SequenceManager();
  q->sys = *(IMSSystem *)ims;
  return q;
}
SWIGEXPORT void CSharp_delete_SequenceManager(void *self) { delete M(self); }
UNIT_FIELD_ENTRY_POINTS(SequenceManager, SequenceManager, cfg, SeqConfiguration)

SWIGEXPORT unsigned CSharp_SequenceManager_StartSequenceQueue__SWIG_0(void *self, void *cfg, int trig) {
  SWIG_NULLREF(cfg, "iMS::SequenceManager::SeqConfiguration const &", false);
  return StartQueue(self, *(SeqConfiguration *)cfg, trig);
}
SWIGEXPORT unsigned CSharp_SequenceManager_StartSequenceQueue__SWIG_1(void *self, void *cfg) {
  SWIG_NULLREF(cfg, "iMS::SequenceManager::SeqConfiguration const &", false);
  return StartQueue(self, *(SeqConfiguration *)cfg, ((SeqConfiguration *)cfg)->trig);
}
SWIGEXPORT unsigned CSharp_SequenceManager_StartSequenceQueue__SWIG_2(void *self) {
  return StartQueue(self, M(self)->cfg, M(self)->cfg.trig);
}
SWIGEXPORT void CSharp_SequenceManager_SendHostTrigger(void *self) {
  M(self)->Set([q = M(self)] { q->host = true; });
}
SWIGEXPORT unsigned CSharp_SequenceManager_Stop__SWIG_0(void *self, int style) { return M(self)->Stop(style); }
SWIGEXPORT unsigned CSharp_SequenceManager_Stop__SWIG_1(void *self) { return M(self)->Stop(GRACEFULLY); }
SWIGEXPORT unsigned CSharp_SequenceManager_StopAtEndOfSequence(void *self) {
  return M(self)->Set([q = M(self)] { q->endOfSeq = true; });
}
SWIGEXPORT unsigned CSharp_SequenceManager_Pause__SWIG_0(void *self, int style) {
  return M(self)->Set([q = M(self), style] { (style == IMMEDIATELY ? q->paused : q->pausing) = true; });
}
SWIGEXPORT unsigned CSharp_SequenceManager_Pause__SWIG_1(void *self) { return CSharp_SequenceManager_Pause__SWIG_0(self, GRACEFULLY); }
SWIGEXPORT unsigned CSharp_SequenceManager_Resume(void *self) {
  return M(self)->Set([q = M(self)] { q->paused = q->pausing = false; });
}
SWIGEXPORT unsigned short CSharp_SequenceManager_QueueCount(void *self) {
  std::lock_guard<std::mutex> g(M(self)->m);
  return (unsigned short)M(self)->queue.size();
}
SWIGEXPORT unsigned CSharp_SequenceManager_GetSequenceUUID(void *self, int index, void *uuid) {
  SWIG_NULLREF(uuid, "iMS::UUID &", false);
  SequenceManager *q = M(self);
  std::lock_guard<std::mutex> g(q->m);
  if (index < 0 || index >= (int)q->queue.size()) return false;
  *(UUID *)uuid = std::next(q->queue.begin(), index)->seq.uuid;
  return true;
}
SWIGEXPORT unsigned CSharp_SequenceManager_QueueClear(void *self) {
  std::lock_guard<std::mutex> g(M(self)->m);
  M(self)->queue.clear();
  return true;
}
SWIGEXPORT unsigned CSharp_SequenceManager_RemoveSequence__SWIG_0(void *self, void *seq) {
  SWIG_NULLREF(seq, "iMS::ImageSequence const &", false);
  return Remove(self, ((ImageSequence *)seq)->uuid);
}
SWIGEXPORT unsigned CSharp_SequenceManager_RemoveSequence__SWIG_1(void *self, void *uuid) {
  SWIG_NULLREF(uuid, "iMS::UUID const", false);
  return Remove(self, *(UUID *)uuid);
}
SWIGEXPORT unsigned CSharp_SequenceManager_UpdateTermination__SWIG_2(void *self, void *uuid, int act, int val) {
  SWIG_NULLREF(uuid, "iMS::UUID const", false);
  return Update(self, *(UUID *)uuid, act, val, UUID());
}
SWIGEXPORT unsigned CSharp_SequenceManager_UpdateTermination__SWIG_3(void *self, void *uuid, int act) {
  return CSharp_SequenceManager_UpdateTermination__SWIG_2(self, uuid, act, 0);
}
SWIGEXPORT unsigned CSharp_SequenceManager_UpdateTermination__SWIG_0(void *self, void *seq, int act, int val) {
  SWIG_NULLREF(seq, "iMS::ImageSequence const &", false);
  return Update(self, ((ImageSequence *)seq)->uuid, act, val, UUID());
}
SWIGEXPORT unsigned CSharp_SequenceManager_UpdateTermination__SWIG_1(void *self, void *seq, int act) {
  return CSharp_SequenceManager_UpdateTermination__SWIG_0(self, seq, act, 0);
}
SWIGEXPORT unsigned CSharp_SequenceManager_UpdateTermination__SWIG_4(void *self, void *seq, int act, void *term) {
  SWIG_NULLREF(seq, "iMS::ImageSequence const &", false);
  SWIG_NULLREF(term, "iMS::ImageSequence const &", false);
  return Update(self, ((ImageSequence *)seq)->uuid, act, 0, ((ImageSequence *)term)->uuid);
}
SWIGEXPORT unsigned CSharp_SequenceManager_MoveSequence(void *self, void *dest, void *src) {
  SWIG_NULLREF(dest, "iMS::ImageSequence const &", false);
  return Move(self, dest, src);
}
SWIGEXPORT unsigned CSharp_SequenceManager_MoveSequenceToEnd(void *self, void *src) { return Move(self, nullptr, src); }
SWIGEXPORT unsigned CSharp_SequenceManager_GetCurrentPosition(void *self) {
  return M(self)->Set([q = M(self)] { q->Answer(CURRENT_POSITION, q->pos); });
}

EVENT_ENTRY_POINTS(SequenceManager, SequenceEvent)
