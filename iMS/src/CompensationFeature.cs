namespace iMS {

/// <summary>
/// The quantity of a CompensationTable that a CompensationFunction is applied to.
/// </summary>
public enum CompensationFeature {
  AMPLITUDE,
  PHASE,
  SYNC_ANLG,
  SYNC_DIG
}

}
