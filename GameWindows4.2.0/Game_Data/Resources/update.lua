-- Patch update v2 settings (UpdateManager2.CheckUpdate): the version file and the package URL
-- pattern ({0} is the local resource version). Empty: no update source is set.
return {
  version_url = "",
  update_package_url = "",
  resource_version = 1,
  binary_version = 1,
}
