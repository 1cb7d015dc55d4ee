// Stand-in for the platform's entity classes (not in this repository): PELROMEX sports entities, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.PELROMEX
{
    public class Athlete : EntityBase
    {
    }

    public class Camera : EntityBase
    {
        public string Name { get; set; }
    }

    public class Clip : EntityBase
    {
        public string CameraId { get; set; }
    }

    public class Disciplinary : EntityBase
    {
        public string OfficialId { get; set; }
    }

    public class Game : EntityBase
    {
        public string HomeTeam { get; set; }
    }

    public class GameTeam : EntityBase
    {
        public string TeamName { get; set; }
    }

    public class Location : EntityBase
    {
        public string Name { get; set; }
    }

    public class Official : EntityBase
    {
        public string OfficialId { get; set; }
    }

    public class Scene : EntityBase
    {
        public string Name { get; set; }
    }

    public class Tournament : EntityBase
    {
    }
}
