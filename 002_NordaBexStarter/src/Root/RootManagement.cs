/*
 * Persists and queries Root.ops, a JSON record of three install folders X, Y and Z, the version
 * each holds, and the version in use. Read loads the file or, if loading fails, writes a default
 * where X holds 0.0.0. The current folder is found by matching versions. SetupdatePackage records
 * a new install, and RestoreVersion marks the current folder cached and rolls back to the previous
 * folder in the rotation.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NordaBex.Starter.Root
{
    public class RootManagement
    {
        Root _root;

        public void Read()
        {
            try
            {
                var json = File.ReadAllText("Root.ops");
                _root = JsonConvert.DeserializeObject<Root>(json);
            }
            catch
            {
                createRootFile();
            }
        }

        void createRootFile()
        {
            _root = new Root();
            var dirs = new List<Dir>();
            // Only X is marked created, and its version matches CurentVersion, so getCurentPath
            // resolves to X.
            dirs.Add(new Dir() { Path = "X", Version = "0.0.0", IsCache = false, IsCreate = true });
            dirs.Add(new Dir() { Path = "Y", Version = "", IsCache = false, IsCreate = false });
            dirs.Add(new Dir() { Path = "Z", Version = "", IsCache = false, IsCreate = false });
            _root.dir = dirs;
            _root.CurentVersion = "0.0.0";
            write();
        }

        public void write()
        {
            var json = JsonConvert.SerializeObject(_root);
            using (var writer = new StreamWriter("Root.ops", false))
            {
                writer.WriteLine(json);
            }
        }

        public string GetCurentVersion() => _root.CurentVersion;


        public void SetupdatePackage(string version, string rootPath)
        {
            _root.CurentVersion = version;
            // First throws if no Dir has this path; ExtractPackage catches that exception.
            _root.dir.Where(x => x.Path == rootPath).First().Version = version;
            _root.dir.Where(x => x.Path == rootPath).First().IsCreate = true;
            _root.dir.Where(x => x.Path == rootPath).First().IsCache = false;
            write();
        }

        public string getCurentPath()
        {
            string path;
            try
            {
                // Last picks the latest listed folder when several share the version; if none
                // match, Last throws and the file is overwritten with defaults, resetting to X.
                path = _root.dir.Where(x => x.Version == _root.CurentVersion).Last().Path;
            }
            catch
            {
                createRootFile();
                path = _root.dir.Where(x => x.Version == _root.CurentVersion).First().Path;
            }

            return path;
        }


        bool IsCreatePath(string path)
        {
            bool isCreate;
            try
            {
                // A cached folder is unusable for rollback even if it was created.
                if (_root.dir.Where(x => x.Path == path).First().IsCache) return false;
                isCreate = _root.dir.Where(x => x.Path == path).First().IsCreate;
            }
            catch (Exception)
            {
                isCreate = false;
            }
            return isCreate;
        }
        /// <summary>
        /// Flags the first folder holding the current version; the flag is saved only if a later
        /// branch in RestoreVersion writes.
        /// </summary>
        void SetCache()
        {
            _root.dir.Where(x => x.Version == _root.CurentVersion).First().IsCache = true;
        }

        public bool RestoreVersion()
        {
            try
            {
                Read();
                SetCache();
                var curentPath = getCurentPath();

                // Rollback goes backwards in the rotation (X to Z, Y to X, Z to Y), and only to a
                // folder that is created and not cached.
                if (curentPath == "X" && IsCreatePath("Z"))
                {
                    _root.CurentVersion = _root.dir.Where(x => x.Path == "Z").First().Version;
                    write();
                    return true;
                }
                if (curentPath == "Y" && IsCreatePath("X"))
                {
                    _root.CurentVersion = _root.dir.Where(x => x.Path == "X").First().Version;
                    write();
                    return true;
                }
                if (curentPath == "Z" && IsCreatePath("Y"))
                {
                    _root.CurentVersion = _root.dir.Where(x => x.Path == "Y").First().Version;
                    write();
                    return true;
                }


                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }


    }

    public class Dir
    {
        public string Version { get; set; }
        public string Path { get; set; }
        public bool IsCache { get; set; }
        public bool IsCreate { get; set; }
    }

    public class Root
    {
        public string CurentVersion { get; set; }
        public List<Dir> dir { get; set; }

    }
}
