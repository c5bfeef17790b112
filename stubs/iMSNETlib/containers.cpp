// Plain stand-in for the iMS SDK's native library: the DequeBase_* and ListBase_* containers
// (see swig.h and Container in ims.h). Errors follow SWIG's C# vector wrappers: a bad index or
// count sets ArgumentOutOfRangeException, a bad range ArgumentException, a null argument
// ArgumentNullException.
#include "ims.h"

#include <algorithm>

namespace {

template <class C> C *range_of(C *c, int index, int count, const char *what) {
  if (index < 0) {
    SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentOutOfRangeException, "index", "index");
    return nullptr;
  }
  if (count < 0) {
    SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentOutOfRangeException, "count", "count");
    return nullptr;
  }
  if (index >= (int)c->size() + 1 || index + count > (int)c->size()) {
    SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentException, "invalid range", what);
    return nullptr;
  }
  return c;
}

template <class C> void *getitemcopy(C *c, int index) {
  SWIG_RANGE(index >= 0 && index < (int)c->size(), nullptr);
  return new typename C::value_type(c->at(index));
}

template <class C> void *getitem(C *c, int index) {
  SWIG_RANGE(index >= 0 && index < (int)c->size(), nullptr);
  return &c->at(index);
}

template <class C> void setitem(C *c, int index, typename C::value_type *v) {
  SWIG_NULLREF(v, "value", );
  SWIG_RANGE(index >= 0 && index < (int)c->size(), );
  c->at(index) = *v;
  c->touch();
}

template <class C> void AddRange(C *c, C *values) {
  SWIG_NULLREF(values, "values", );
  auto copy = values->items;
  c->items.insert(c->items.end(), copy.begin(), copy.end());
  c->touch();
}

template <class C> void *GetRange(C *c, int index, int count) {
  if (!range_of(c, index, count, "index")) return nullptr;
  auto *r = new C();
  r->items.assign(c->iter(index), c->iter(index + count));
  return r;
}

template <class C> void Insert(C *c, int index, typename C::value_type *x) {
  SWIG_NULLREF(x, "value", );
  SWIG_RANGE(index >= 0 && index <= (int)c->size(), );
  c->items.insert(c->iter(index), *x);
  c->touch();
}

template <class C> void InsertRange(C *c, int index, C *values) {
  SWIG_NULLREF(values, "values", );
  SWIG_RANGE(index >= 0 && index <= (int)c->size(), );
  auto copy = values->items;
  c->items.insert(c->iter(index), copy.begin(), copy.end());
  c->touch();
}

template <class C> void RemoveAt(C *c, int index) {
  SWIG_RANGE(index >= 0 && index < (int)c->size(), );
  c->items.erase(c->iter(index));
  c->touch();
}

template <class C> void RemoveRange(C *c, int index, int count) {
  if (!range_of(c, index, count, "index")) return;
  c->items.erase(c->iter(index), c->iter(index + count));
  c->touch();
}

template <class C> void *Repeat(typename C::value_type *v, int count) {
  SWIG_NULLREF(v, "value", nullptr);
  if (count < 0) {
    SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentOutOfRangeException, "count", "count");
    return nullptr;
  }
  return new C((size_t)count, *v);
}

template <class C> void Reverse(C *c, int index, int count) {
  if (!range_of(c, index, count, "index")) return;
  std::reverse(c->iter(index), c->iter(index + count));
  c->touch();
}

template <class C> void SetRange(C *c, int index, C *values) {
  SWIG_NULLREF(values, "values", );
  if (index < 0 || index + (int)values->size() > (int)c->size()) {
    SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentOutOfRangeException, "index", "index");
    return;
  }
  auto copy = values->items;
  std::copy(copy.begin(), copy.end(), c->iter(index));
  c->touch();
}

template <class C> int IndexOf(C *c, typename C::value_type *v) {
  SWIG_NULLREF(v, "value", -1);
  auto it = std::find(c->items.begin(), c->items.end(), *v);
  return it == c->items.end() ? -1 : (int)std::distance(c->items.begin(), it);
}

template <class C> bool Remove(C *c, typename C::value_type *v) {
  SWIG_NULLREF(v, "value", false);
  auto it = std::find(c->items.begin(), c->items.end(), *v);
  if (it == c->items.end()) return false;
  c->items.erase(it);
  c->touch();
  return true;
}

template <class C> void *copy_of(C *o) {
  SWIG_NULLREF(o, "container", nullptr);
  return new C(*o);
}

template <class C> void Name_set(C *c, const char *v) {
  SWIG_NULLREF(v, "null string", );
  c->Name = v;
}

}  // namespace

// The entry points both kinds share. N is the C# class, C the container it points at.
#define CONTAINER_ENTRY_POINTS(N, C)                                                                          \
  SWIGEXPORT void CSharp_delete_##N(void *self) { delete (C *)self; }                                         \
  SWIGEXPORT void *CSharp_##N##_getitemcopy(void *self, int index) { return getitemcopy((C *)self, index); } \
  SWIGEXPORT void *CSharp_##N##_getitem(void *self, int index) { return getitem((C *)self, index); }         \
  SWIGEXPORT void CSharp_##N##_setitem(void *self, int index, void *v) {                                     \
    setitem((C *)self, index, (C::value_type *)v);                                                           \
  }                                                                                                           \
  SWIGEXPORT void CSharp_##N##_AddRange(void *self, void *values) { AddRange((C *)self, (C *)values); }      \
  SWIGEXPORT void *CSharp_##N##_GetRange(void *self, int index, int count) {                                 \
    return GetRange((C *)self, index, count);                                                                 \
  }                                                                                                           \
  SWIGEXPORT void CSharp_##N##_Insert(void *self, int index, void *x) {                                      \
    Insert((C *)self, index, (C::value_type *)x);                                                            \
  }                                                                                                           \
  SWIGEXPORT void CSharp_##N##_InsertRange(void *self, int index, void *values) {                            \
    InsertRange((C *)self, index, (C *)values);                                                               \
  }                                                                                                           \
  SWIGEXPORT void CSharp_##N##_RemoveAt(void *self, int index) { RemoveAt((C *)self, index); }               \
  SWIGEXPORT void CSharp_##N##_RemoveRange(void *self, int index, int count) {                               \
    RemoveRange((C *)self, index, count);                                                                     \
  }                                                                                                           \
  SWIGEXPORT void *CSharp_##N##_Repeat(void *v, int count) { return Repeat<C>((C::value_type *)v, count); }  \
  SWIGEXPORT void CSharp_##N##_Reverse__SWIG_0(void *self) {                                                 \
    C *c = (C *)self;                                                                                         \
    std::reverse(c->items.begin(), c->items.end());                                                           \
    c->touch();                                                                                               \
  }                                                                                                           \
  SWIGEXPORT void CSharp_##N##_Reverse__SWIG_1(void *self, int index, int count) {                           \
    Reverse((C *)self, index, count);                                                                         \
  }                                                                                                           \
  SWIGEXPORT void CSharp_##N##_SetRange(void *self, int index, void *values) {                               \
    SetRange((C *)self, index, (C *)values);                                                                  \
  }                                                                                                           \
  SWIGEXPORT unsigned CSharp_##N##_Contains(void *self, void *v) {                                           \
    return IndexOf((C *)self, (C::value_type *)v) >= 0;                                                      \
  }                                                                                                           \
  SWIGEXPORT int CSharp_##N##_IndexOf(void *self, void *v) { return IndexOf((C *)self, (C::value_type *)v); } \
  SWIGEXPORT unsigned CSharp_##N##_Remove(void *self, void *v) { return Remove((C *)self, (C::value_type *)v); } \
  SWIGEXPORT unsigned CSharp_##N##___eq__(void *self, void *rhs) {                                           \
    SWIG_NULLREF(rhs, "container", 0);                                                                        \
    return *(C *)self == *(C *)rhs;                                                                           \
  }                                                                                                           \
  SWIGEXPORT void CSharp_##N##_Clear(void *self) {                                                           \
    ((C *)self)->items.clear();                                                                               \
    ((C *)self)->touch();                                                                                     \
  }                                                                                                           \
  SWIGEXPORT void CSharp_##N##_Add(void *self, void *v) {                                                    \
    C *c = (C *)self;                                                                                         \
    Insert(c, (int)c->size(), (C::value_type *)v);                                                           \
  }                                                                                                           \
  SWIGEXPORT void CSharp_##N##_pop_back(void *self) {                                                        \
    C *c = (C *)self;                                                                                         \
    if (c->size()) c->items.pop_back(), c->touch();                                                           \
  }                                                                                                           \
  SWIGEXPORT void CSharp_##N##_push_front(void *self, void *v) { Insert((C *)self, 0, (C::value_type *)v); } \
  SWIGEXPORT void CSharp_##N##_pop_front(void *self) {                                                       \
    C *c = (C *)self;                                                                                         \
    if (c->size()) c->items.pop_front(), c->touch();                                                          \
  }                                                                                                           \
  SWIGEXPORT unsigned CSharp_##N##_size(void *self) { return (unsigned)((C *)self)->size(); }                \
  SWIGEXPORT void *CSharp_##N##_GetUUID_get(void *self) { return new UUID(((C *)self)->uuid); }              \
  SWIGEXPORT void CSharp_##N##_Name_set(void *self, const char *v) { Name_set((C *)self, v); }               \
  SWIGEXPORT char *CSharp_##N##_Name_get(void *self) { return SWIG_csharp_string(((C *)self)->Name); }       \
  SWIGEXPORT char *CSharp_##N##_ModifiedTimeFormat_get(void *self) {                                         \
    return SWIG_csharp_string(FormatTime(((C *)self)->modified));                                             \
  }                                                                                                           \
  SWIGEXPORT void *CSharp_new_##N##__SWIG_0(const char *name) {                                              \
    SWIG_NULLREF(name, "null string", nullptr);                                                               \
    return new C(std::string(name));                                                                          \
  }                                                                                                           \
  SWIGEXPORT void *CSharp_new_##N##__SWIG_1() { return new C(); }

// DequeBase_*: also built from n copies of a value.
#define DEQUE_ENTRY_POINTS(N, C)                                                                   \
  CONTAINER_ENTRY_POINTS(N, C)                                                                     \
  SWIGEXPORT void *CSharp_new_##N##__SWIG_2(unsigned n, void *v, const char *name) {              \
    SWIG_NULLREF(v, "value", nullptr);                                                             \
    SWIG_NULLREF(name, "null string", nullptr);                                                    \
    return new C(n, *(C::value_type *)v, name);                                                    \
  }                                                                                                \
  SWIGEXPORT void *CSharp_new_##N##__SWIG_3(unsigned n, void *v) {                                 \
    SWIG_NULLREF(v, "value", nullptr);                                                             \
    return new C(n, *(C::value_type *)v);                                                          \
  }                                                                                                \
  SWIGEXPORT void *CSharp_new_##N##__SWIG_4(void *o) { return copy_of((C *)o); }

// ListBase_*: also assign, resize and empty.
#define LIST_ENTRY_POINTS(N, C)                                                                    \
  CONTAINER_ENTRY_POINTS(N, C)                                                                     \
  SWIGEXPORT void *CSharp_new_##N##__SWIG_2(void *o) { return copy_of((C *)o); }                   \
  SWIGEXPORT void CSharp_##N##_assign(void *self, unsigned n, void *v) {                           \
    SWIG_NULLREF(v, "value", );                                                                    \
    ((C *)self)->items.assign(n, *(C::value_type *)v);                                             \
    ((C *)self)->touch();                                                                          \
  }                                                                                                \
  SWIGEXPORT void CSharp_##N##_resize(void *self, unsigned n) {                                    \
    ((C *)self)->items.resize(n);                                                                  \
    ((C *)self)->touch();                                                                          \
  }                                                                                                \
  SWIGEXPORT unsigned CSharp_##N##_empty(void *self) { return ((C *)self)->items.empty(); }

typedef DequeBase<ImagePoint> DequeBaseImagePoint;
typedef DequeBase<iMSImage> DequeBaseImage;
typedef DequeBase<CompensationPoint> DequeBaseCompensationPoint;
typedef ListBase<ToneBuffer> ListBaseToneBuffer;
typedef ListBase<CompensationPointSpecification> ListBaseCompensationPointSpecification;
typedef ListBase<ImageGroup> ListBaseImageGroup;
typedef ListBase<CompensationFunction> ListBaseCompensationFunction;
typedef ListBase<SequenceEntry> ListBaseSequenceEntry;

DEQUE_ENTRY_POINTS(DequeBase_ImagePoint, DequeBaseImagePoint)
DEQUE_ENTRY_POINTS(DequeBase_Image, DequeBaseImage)
DEQUE_ENTRY_POINTS(DequeBase_CompensationPoint, DequeBaseCompensationPoint)
LIST_ENTRY_POINTS(ListBase_ToneBuffer, ListBaseToneBuffer)
LIST_ENTRY_POINTS(ListBase_CompensationPointSpecification, ListBaseCompensationPointSpecification)
LIST_ENTRY_POINTS(ListBase_ImageGroup, ListBaseImageGroup)
LIST_ENTRY_POINTS(ListBase_CompensationFunction, ListBaseCompensationFunction)
LIST_ENTRY_POINTS(ListBase_SequenceEntry, ListBaseSequenceEntry)
