// Plain stand-in for the iMS SDK's native library: acousto-optic crystal materials (see swig.h).
// Each material has a Cauchy refractive index n = A + B / lambda^2 (lambda in um, fitted to
// textbook values near 633 nm, or 10.6 um for Ge) and the acoustic velocity of its AO mode.
#include "ims.h"

#include <cmath>

namespace {

struct Material {
  double A, B, velocity;  // velocity in m/s
  const char *description;
};

// By Crystal::Material: PbMoO4, TeO2, TeO2S, aQuartz, fSilica, fSilicaS, Ge.
const Material materials[] = {
    {2.300, 0.0345, 3630, "Lead molybdate (PbMoO4), longitudinal mode"},
    {2.180, 0.0320, 4200, "Tellurium dioxide (TeO2), longitudinal mode"},
    {2.180, 0.0320, 617, "Tellurium dioxide (TeO2), slow shear mode"},
    {1.5329, 0.0039, 5720, "Crystal quartz (alpha-SiO2), longitudinal mode"},
    {1.4455, 0.00459, 5960, "Fused silica (SiO2), longitudinal mode"},
    {1.4455, 0.00459, 3760, "Fused silica (SiO2), shear mode"},
    {4.000, 0.400, 5500, "Germanium (Ge), infrared, longitudinal mode"},
};

const Material &mat(void *self) { return materials[((Crystal *)self)->Type]; }

double index(void *self, double um) { return mat(self).A + mat(self).B / (um * um); }

}  // namespace

SWIGEXPORT void CSharp_delete_Crystal(void *self) { delete (Crystal *)self; }
SWIGEXPORT void *CSharp_new_Crystal__SWIG_0(int material) { return new Crystal{material}; }
SWIGEXPORT void *CSharp_new_Crystal__SWIG_1() { return new Crystal(); }
SWIGEXPORT void *CSharp_new_Crystal__SWIG_2(void *o) {
  SWIG_NULLREF(o, "iMS::Crystal const &", nullptr);
  return new Crystal(*(Crystal *)o);
}
SWIGEXPORT double CSharp_Crystal_RefractiveIndex(void *self, void *wavelength) {
  SWIG_NULLREF(wavelength, "iMS::Micrometre const &", 0);
  return index(self, ((Micrometre *)wavelength)->value);
}
// asin(lambda f / (2 n v)): lambda / n is the wavelength in the crystal; um * MHz = m/s.
SWIGEXPORT void *CSharp_Crystal_BraggAngle(void *self, void *wavelength, void *frequency) {
  SWIG_NULLREF(wavelength, "iMS::Micrometre const &", nullptr);
  SWIG_NULLREF(frequency, "iMS::MHz const &", nullptr);
  double um = ((Micrometre *)wavelength)->value;
  double s = um * ((MHz *)frequency)->value / (2 * index(self, um) * mat(self).velocity);
  return new Degrees(std::asin(s) * 180 / M_PI);
}
SWIGEXPORT int CSharp_Crystal_Type_get(void *self) { return ((Crystal *)self)->Type; }
SWIGEXPORT char *CSharp_Crystal_Description_get(void *self) { return SWIG_csharp_string(mat(self).description); }
SWIGEXPORT double CSharp_Crystal_AcousticVelocity_get(void *self) { return mat(self).velocity; }
